/*
 * Tablet layout of the about page, with a new AboutPageViewModel as its binding context and
 * compiled XAML.
 */
using elneLia.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.About
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabletAboutPage : AppContentPage
    {
        public TabletAboutPage()
        {
            // Each instance gets its own view model, assigned before InitializeComponent builds
            // the XAML elements.
            BindingContext = new AboutPageViewModel();

            InitializeComponent();
        }
    }
}
