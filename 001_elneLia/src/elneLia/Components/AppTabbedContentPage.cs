/*
 * Content page meant to sit inside a parent page. Navigation goes through an injectable delegate
 * when one is set, otherwise through the page's own navigation stack. When a parent is given, its
 * navigation bar is shown while this page is on screen and hidden when the page disappears.
 */
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace elneLia.Components
{
    public class AppTabbedContentPage : AppContentPage
    {
        /// <summary>
        /// When set, this replaces push navigation so a host can route pages elsewhere.
        /// </summary>
        public Func<Page, Task> NavigateToAsync;

        public BindableObject ParentPage;

        public AppTabbedContentPage(BindableObject parentPage = null)
        {
            ParentPage = parentPage;
        }

        /// <summary>
        /// A null page throws before either navigation path is tried.
        /// </summary>
        protected async Task NavigateTo(Page page)
        {
            if (page == null)
            {
                throw new ArgumentNullException(nameof(page));
            }

            if (NavigateToAsync != null)
            {
                await NavigateToAsync.Invoke(page);
            }
            else
            {
                await Navigation.PushAsync(page);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (ParentPage != null)
            {
                NavigationPage.SetHasNavigationBar(ParentPage, true);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (ParentPage != null)
            {
                NavigationPage.SetHasNavigationBar(ParentPage, false);
            }
        }
    }
}
