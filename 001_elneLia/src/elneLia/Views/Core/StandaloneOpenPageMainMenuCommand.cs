/*
 * Menu command for a single page type with a parameterless constructor. It matches exactly one
 * page id and opens the page without a split layout.
 */
using System.Threading.Tasks;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public abstract class StandaloneOpenPageMainMenuCommand<TPage> : OpenPageMainMenuCommand where TPage : Page, new()
    {
        private readonly string _pageId;

        public StandaloneOpenPageMainMenuCommand(IAppShellContext context, string pageId)
            : base(context, isMasterDetailPage: false)
        {
            _pageId = pageId;
        }

        public override bool CanExecute(string id) => id == _pageId;

        protected override Task<Page> CreatePage(PageFactoryContext factoryContext) => Task.FromResult((Page)new TPage());
    }
}
