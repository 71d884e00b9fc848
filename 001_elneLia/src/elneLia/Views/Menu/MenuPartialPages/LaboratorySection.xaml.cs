/*
 * Shows a tappable laboratory menu section that expands or collapses its content, and whose two
 * links ask the app's main page to navigate to laboratory info or specifications.
 */
using elneLia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Menu.MenuPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratorySection : ContentView
    {
        private bool isCollapsed;

        /// <summary>
        /// Looked up on each access and null when the current main page is not a MainPage.
        /// </summary>
        private MainPage RootPage => Application.Current.MainPage as MainPage;

        public bool IsCollapsed
        {
            get => isCollapsed;
            set => isCollapsed = value;
        }

        private void AccordionTapped()
        {
            // Collapse gets the state before the toggle, and the flag flips only afterwards, so
            // successive taps alternate.
            CollapsedView.Collapse(IsCollapsed, accordionImage, accordionContent, lb_Header);
            IsCollapsed = !IsCollapsed;
        }

        private void TapGestureRecognizer_OnTapped(object sender, System.EventArgs e)
        {
            AccordionTapped();
        }

        public LaboratorySection()
        {
            InitializeComponent();
        }

        private async void lbl_info_OnClicked(object sender, System.EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.LABORATORYS);
        }

        private async void lbl_specifications_OnClicked(object sender, System.EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.LABORATORY_SPECIFICATIONS);
        }
    }
}
