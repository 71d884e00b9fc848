/*
 * Menu section whose labels ask the app's main page to navigate to settings, about or FAQ, and
 * whose header tap toggles an accordion. Each tap hands the stored collapsed flag, arrow image,
 * content and header to CollapsedView.Collapse, then flips the flag for the next tap.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Models;

namespace elneLia.Views.Menu.MenuPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsSection : ContentView
    {
        private bool isCollapsed = false;

        /// <summary>
        /// The navigation handlers need the application's main page to be a MainPage; otherwise
        /// this cast gives null.
        /// </summary>
        private MainPage RootPage => Application.Current.MainPage as MainPage;

        public bool IsCollapsed { get => isCollapsed; set => isCollapsed = value; }

        public SettingsSection()
        {
            InitializeComponent();
        }

        //Page NavigationService
        private async void lbl_user_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.SETTINGS);
        }

        private async void lbl_about_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.ABOUT);
        }

        private async void lbl_faq_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.FAQ);
        }


        //FUNCTIONS ACCORDION

        private void AccordionTapped()
        {
            // Collapse receives the state from before this tap, so the flip must come after it.
            CollapsedView.Collapse(IsCollapsed, accordionImage, accordionContent, lb_Header);
            IsCollapsed = !(IsCollapsed);
        }


        //EVENT GESTURE RECOGNIZER
        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            AccordionTapped();
        }
    }
}
