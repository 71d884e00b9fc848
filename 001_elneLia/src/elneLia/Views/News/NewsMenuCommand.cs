/*
 * Main menu command that opens the news list and supplies the detail page shown until an entry is
 * chosen.
 */
using elneLia.Components.Services;
using elneLia.Resources;
using elneLia.Utils;
using elneLia.Views.Core;
using elneLia.Views.News.Overview;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Views.News
{
    public sealed class NewsMenuCommand : OpenPageMainMenuCommand
    {
        public NewsMenuCommand(IAppShellContext context) 
            : base(context, true)
        {
        }

        /// <summary>
        /// Exact, case-sensitive match, so only the id "News" selects this command.
        /// </summary>
        public override bool CanExecute(String id)
        {
            return id == "News";
        }

        protected override Task<Page> CreatePage(PageFactoryContext factoryContext)
        {
			// The page is built synchronously and wrapped in an already-completed task.
			return Task.FromResult<Page>(new NewsListPage(factoryContext.MasterDetailContext));
        }

        protected override Page CreateEmptyDetailPage()
        {
            return new NoListEntrySelectedPage(AppResources.News_SelectANewsEntryToDisplay, ResourceUtils.GetSvgImageResourceUri("empty-news-details-undraw-news.svg"));
        }
    }
}
