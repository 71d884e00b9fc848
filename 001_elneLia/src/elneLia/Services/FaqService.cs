/*
 * Fetches one page of FAQ entries and returns only the items.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Services.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace elneLia.Services
{
    public class FaqService : FaqServiceCore
    {
        public async Task<IList<FaqGetListResponseEntry>> GetFaqListAsync(GetListArgs args)
        {
            // The page index is shifted up by one (null or 0 becomes 1, 2 becomes 3). Because args
            // is changed in place, reusing it shifts again. A missing page size becomes
            // MaxPageSize.
            args.CurrentPage = args.CurrentPage.GetValueOrDefault() + 1;
            if (args.ItemsPerPage is null)
            {
                args.ItemsPerPage = MaxPageSize;
            }

            args.UnknownErrorMessage = Resources.AppResources.Api_Error_Faq_Get_UnknownError;

            var result = await GetListCoreAsync(args);
            return result.Items;
        }
    }
}
