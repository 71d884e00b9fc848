/*
 * A plain ScrollView subclass that adds no behavior of its own.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public class NonBouncingScrollView : ScrollView
    {
        public NonBouncingScrollView() : base()
        {
        }
    }
}
