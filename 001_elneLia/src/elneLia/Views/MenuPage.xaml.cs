/*
 * Code-behind for a menu page whose logout control asks the application's main page to navigate to
 * the logout menu item.
 */
using elneLia.Models;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        /// <summary>
        /// Read anew on each access, and null whenever the current main page is not a MainPage.
        /// </summary>
        private MainPage RootPage => Application.Current.MainPage as MainPage;

        public MenuPage()
        {
            InitializeComponent();
        }

        #region Methods

        private async void lbl_logout_OnClicked(object sender, EventArgs e)
        {
            await RootPage.NavigateFromMenu(MenuItemType.LOGOUT);
        }

        #endregion
    }
}
