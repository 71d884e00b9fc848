/*
 * Implements menu navigation that creates a page and may wrap it in a split master/detail
 * container with an empty detail page. It then either pushes the result or sets it as the shell's
 * new root inside a NavigationPage. Subclasses supply CreatePage and, for master/detail pages,
 * CreateEmptyDetailPage.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public abstract class OpenPageMainMenuCommand : MainMenuCommand
    {
        public OpenPageMainMenuCommand(IAppShellContext context, bool isMasterDetailPage)
            : base(context)
        {
            IsMasterDetailPage = isMasterDetailPage;
        }

        public bool IsMasterDetailMode => ShellContext.IsMasterDetailMode;
        protected bool IsMasterDetailPage { get; set; }

        protected abstract Task<Page> CreatePage(PageFactoryContext factoryContext);

        protected virtual Page CreateEmptyDetailPage() => null;

        public override async Task Execute(NavigationRequestOptions options)
        {
            // A fresh context is created for each execution and handed to the page factory, so the
            // created page can later drive its own detail area.
            var masterDetailContext = new MasterDetailPageContext(ShellContext);
            var page = await CreatePage(new PageFactoryContext(masterDetailContext, options));

            if (page == null)
            {
                throw new Exception($"Master page factory of '{GetType()}' did not return a page.");
            }

            masterDetailContext.Page = page;

            // The split layout needs both the wide screen mode and a command that opted in at
            // construction. Otherwise the page is shown alone, and detail navigation pushes onto
            // its own navigation stack.
            if (ShellContext.IsMasterDetailMode && IsMasterDetailPage)
            {
                masterDetailContext.EmptyDetailPage = CreateEmptyDetailPage();

                if (masterDetailContext.EmptyDetailPage == null)
                {
                    throw new Exception($"Empty page factory of '{GetType()}' did not return a page.");
                }

                page = masterDetailContext.CreateMasterDetailPage(page, masterDetailContext.EmptyDetailPage, options);
            }

            if (options.IsNested)
            {
                await ShellContext.PushPage(page);
            }
            else
            {
                await ShellContext.SetPageAndCloseMenu(new NavigationPage(page));
            }
        }
    }
}
