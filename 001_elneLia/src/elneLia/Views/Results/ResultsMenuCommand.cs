/*
 * Opens the result list for the five results menu items. Execute stores the item id of a
 * non-nested request, and CreatePage maps it to a view kind through the converter and then clears
 * it.
 */
using System.Linq;
using System.Threading.Tasks;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.Views.Core;
using elneLia.Views.Results.Overview;
using Xamarin.Forms;

namespace elneLia.Views.Results {
    public sealed class ResultsMenuCommand : OpenPageMainMenuCommand {
	    /// <summary>
	    /// Enum ToString gives the same names that the converter table builds with nameof, so every
	    /// id accepted here maps to its own view kind.
	    /// </summary>
	    private readonly string[]         _pageIds = {
		    MainMenuItemId.ResultsToday.ToString(),
		    MainMenuItemId.ResultsWeek.ToString(),
		    MainMenuItemId.ResultsMonth.ToString(),
            MainMenuItemId.ResultsAll.ToString(),
            MainMenuItemId.ResultsArchive.ToString()
        };
	    private           string          _requestedPageId = "";
        
        public ResultsMenuCommand(IAppShellContext context) :
            base(context, true) {
			
            IsPermissionGranted =
                ShellContext.IsGranted(UserPermission.ViewResults);
        }

        public override bool CanExecute(string id) =>
            _pageIds.Contains(id);

        public override async Task Execute(NavigationRequestOptions options) {
			// Nested requests leave the stored id alone, so the page is built for the last
			// top-level choice.
			if (!options.IsNested) {
				_requestedPageId = options.PageId;
			}
			
            await base.Execute(options);
        }
        
        protected override Task<Page> CreatePage(
                PageFactoryContext factoryContext
            ) {
            var resultListViewKind =
                ResultListViewKindConverter.FromMenuItemId(
                    _requestedPageId
                );
			
			// Cleared after use, so a later creation without a new top-level request maps "" to
			// the week view.
			_requestedPageId = "";
			
            Page page = new ResultListPage(
                factoryContext.MasterDetailContext,
                viewKind: resultListViewKind,
                factoryContext.NavigationRequest.TargetOptions as ResultListPageOptions
            );

            return Task.FromResult(page);
        }

        protected override Page CreateEmptyDetailPage() =>
            new NoListEntrySelectedPage(
                AppResources.Result_Empty,
                ResourceUtils.GetSvgImageResourceUri("no-list-entry-selected.svg")
            );
    }
}
