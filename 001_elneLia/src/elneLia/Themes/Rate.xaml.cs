/*
 * A XAML-compiled resource dictionary whose entries come from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rate : ResourceDictionary
    {
        public Rate()
        {
            // Fills this dictionary with the resources declared in the XAML.
            InitializeComponent();
       }
    }

}
