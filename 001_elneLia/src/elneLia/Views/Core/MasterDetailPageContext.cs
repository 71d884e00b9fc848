/*
 * Tracks the pages created for one menu navigation and routes detail navigation either into a
 * split flyout/detail container or onto the navigation stack of a single page.
 * OpenPageMainMenuCommand fills Page and EmptyDetailPage and may call CreateMasterDetailPage. The
 * created page then calls GoToDetailPage or ShowEmptyDetailPage through IMasterDetailPageContext.
 * Once OnContainerPageRemoving has cleared all three references, both navigation methods do
 * nothing.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components;
using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public sealed class MasterDetailPageContext : IMasterDetailPageContext
    {
        private readonly IAppShellContext _shellContext;

        private MasterDetailContainerPage MasterDetailContainerPage { get; set; }
        internal Page Page { get; set; }
        internal Page EmptyDetailPage { get; set; }

        public MasterDetailPageContext(IAppShellContext shellContext)
        {
            _shellContext = shellContext;
        }

        public bool IsMasterDetailMode => _shellContext.IsMasterDetailMode;

        public async Task GoToDetailPage(Page detailPage)
        {
            if (MasterDetailContainerPage != null)
            {
                // Signals the outgoing detail before it is replaced. The new detail is wrapped in
                // its own NavigationPage, so each detail starts with a fresh stack.
                MasterDetailContainerPage.Detail.NotifyOnRemoving();
                MasterDetailContainerPage.Detail = new NavigationPage(detailPage);
            }
            else if (Page != null)
            {
                await Page.Navigation.PushAsync(detailPage);
            }
        }

        public async Task ShowEmptyDetailPage()
        {
            // Only acts in split mode when an empty page has been set.
            if (MasterDetailContainerPage != null && EmptyDetailPage != null && MasterDetailContainerPage.Detail != EmptyDetailPage)
            {
                await GoToDetailPage(EmptyDetailPage);
            }
        }

        internal Page CreateMasterDetailPage(Page masterPage, Page detailPage, NavigationRequestOptions options)
        {
            if (masterPage is AppContentPage p)
            {
                p.IsMaster = true;
            }

            MasterDetailContainerPage = new MasterDetailContainerPage(this)
            {
                FlyoutLayoutBehavior = FlyoutLayoutBehavior.Split,
                Flyout = new NavigationPage(masterPage)
                {
                    Title = " ",
                    IconImageSource = Utils.FontIcon.Address.ImageSource,
                },
                Detail = new NavigationPage(detailPage)
            };
            // Hides the outer navigation bar so that only the bars of the inner flyout and detail
            // NavigationPages show.
            NavigationPage.SetHasNavigationBar(MasterDetailContainerPage, false);

            return MasterDetailContainerPage;
        }

        internal void OnContainerPageRemoving()
        {
            Page = null;
            EmptyDetailPage = null;
            MasterDetailContainerPage = null;
        }
    }
}
