/*
 * StackLayout subclass that adds no behavior of its own to StackLayout.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public class FormGroupLayout : StackLayout
    {
        public FormGroupLayout()
        {
        }
    }
}
