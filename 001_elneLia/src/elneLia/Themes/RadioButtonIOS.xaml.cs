/*
 * Exposes the resources declared in its paired XAML as a dictionary.
 */
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;

namespace elneLia.Themes
{
    public partial class RadioButtonIOS : ResourceDictionary
    {
        public RadioButtonIOS()
        {
            // Loads those resources; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
