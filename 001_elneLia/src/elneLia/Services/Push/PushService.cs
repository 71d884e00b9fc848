/*
 * Decides from push notification data which page to open and asks the app shell service, resolved
 * through Xamarin.Forms DependencyService, to show it. It also maps result type strings from a
 * notification to result category filters.
 */
using System.Threading.Tasks;
using elneLia.Components.Services;
using elneLia.Views.Results;
using elneLia.Views.Results.Overview;
using Xamarin.Forms;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services.Push
{
    public class PushService
    {
        /// <summary>
        /// Handle push data if necessary and return true if navigation occured.
        /// </summary>
        public static async Task<bool> NavigateToMessageContent(PushData pushData)
        {
            // A result id with at most one badge opens that result directly; a null badge count
            // makes the comparison false, so this branch is skipped.
            if (pushData.ResultId is not null && pushData.Badges <= 1)
            {
                await DependencyService.Get<IAppShellService>()
                    .RequestPage(new ResultPageRequest(pushData.ResultId.Value));
                return true;
            }
            else if (pushData.NewsId is null && pushData.ResultId is null && pushData.Badges > 1)
            {
                var filterType = pushData.ResultType;
                var filterOptions = new ResultListPageOptions
                {
                    ViewKind = ResultListViewKind.Week,
                    Category = filterType
                };
                await DependencyService.Get<IAppShellService>().RequestPage(new ResultListPageRequest(false, filterOptions));
                return true;
            }
            else if (pushData.NewsId is not null)
            {
                await DependencyService.Get<IAppShellService>().RequestPage(new NewsPageRequest(pushData.NewsId.Value));
                return true;
            }

            return false;
        }

        public static ResultCategoryFilter GetResultMessageFilterType(string resultType)
        {
            // Unknown or null strings fall back to None, and the string Patho maps to
            // Pathological.
            switch (resultType)
            {
                case "None": return ResultCategoryFilter.None;
                case "Favorites": return ResultCategoryFilter.Favorites;
                case "New": return ResultCategoryFilter.New;
                case "Patho": return ResultCategoryFilter.Pathological;
                case "Urgent": return ResultCategoryFilter.Urgent;
                case "HighPathological": return ResultCategoryFilter.HighPathological;
                default: return ResultCategoryFilter.None;
            }
        }

    }
}
