using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Themes
{
    public partial class Core : ResourceDictionary
    {
        public Core()
        {
            // Loads the XAML-defined resources; without it the dictionary stays empty.
            InitializeComponent();
        }

    }
}
