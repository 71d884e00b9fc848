/*
 * Menu section for patients: tapping its header passes the current collapsed flag, with the arrow
 * image, content and header label, to CollapsedView.Collapse and then flips the flag, while the
 * "all" link asks the root page to navigate to the patients menu entry.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Models;

namespace elneLia.Views.Menu.MenuPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientSection : ContentView
    {
        bool isCollapsed;

        /// <summary>
        /// Looked up on each access, so navigation uses whatever page is currently the
        /// application's main page.
        /// </summary>
        MainPage RootPage => Application.Current.MainPage as MainPage;

        public bool IsCollapsed
        {
            get { return isCollapsed; }
            set { isCollapsed = value; }
        }

        public PatientSection()
        {
            InitializeComponent();
        }

        private async void lbl_all_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.PATIENTS);
        }

        void AccordionTapped()
        {
            CollapsedView.Collapse(IsCollapsed, accordionImage, accordionContent, lb_Header);
            // The flag is flipped after Collapse, so Collapse always receives the state before
            // this tap.
            IsCollapsed = !IsCollapsed;
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            AccordionTapped();
        }
    }
}
