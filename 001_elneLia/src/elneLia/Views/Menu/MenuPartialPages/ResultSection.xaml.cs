/*
 * A collapsible results menu section: tapping the header toggles an accordion, and each entry asks
 * the app's main page to open one results view.
 */
using System;
using elneLia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Menu.MenuPartialPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultSection : ContentView
    {

        private bool isCollapsed;

        /// <summary>
        /// Re-read on every access, so it follows whichever page is current; the cast gives null
        /// when the main page is another type.
        /// </summary>
        private MainPage RootPage => Application.Current.MainPage as MainPage;

        public bool IsCollapsed
        {
            get { return isCollapsed; }
            set { isCollapsed = value; }
        }

        private void AccordionTapped()
        {
            // The state from before the toggle is passed: isCollapsed starts false, so the first
            // tap passes false and then stores true, and the next tap passes true.
            CollapsedView.Collapse(IsCollapsed, accordionImage, accordionContent, lb_Header);

            IsCollapsed = !IsCollapsed;
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            AccordionTapped();
		}

        public ResultSection()
        {
            InitializeComponent();
        }

        private async void lbl_all_OnClicked(object sender, EventArgs e)
        {
            // Each entry handler differs only in the menu item type it sends.
            await RootPage.NavigateFromMenu(MenuItemType.RESULTS_ALL);
        }

        private async void lbl_month_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.RESULTS_MONTH);
        }

        private async void lbl_week_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.RESULTS_WEEK);
        }

        private async void lbl_today_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.RESULTS_TODAY);
        }

        private async void lbl_archive_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.RESULTS_ARCHIVE);
        }
    }
}
