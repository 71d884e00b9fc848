/*
 * Resource dictionary filled from its paired XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Core : ResourceDictionary
    {
        public Core()
        {
            // Loads the resources declared in the XAML into this dictionary.
            InitializeComponent();
        }

    }
}
