/*
 * Radio button subclass with an empty constructor and no added members.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public class AppRadioButton : RadioButton
    {
        public AppRadioButton()
        {

        }
    }
}
