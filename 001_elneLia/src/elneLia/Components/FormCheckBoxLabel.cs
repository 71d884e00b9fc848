/*
 * Label subclass that adds no behavior of its own to Label.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class FormCheckBoxLabel : Label
    {
        public FormCheckBoxLabel()
        {
        }
    }
}
