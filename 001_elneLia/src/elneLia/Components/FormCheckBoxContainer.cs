/*
 * Stack layout subclass with an empty constructor and no added behaviour.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class FormCheckBoxContainer : StackLayout
    {
        public FormCheckBoxContainer()
        {

        }
    }
}
