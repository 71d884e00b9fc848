/*
 * Compiled XAML resource dictionary whose constructor loads the entries declared in its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RadioButton : ResourceDictionary
    {
        public RadioButton()
        {
            InitializeComponent();
        }
    }
}
