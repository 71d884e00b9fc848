/*
 * Loads laboratory requests through the base class, either as a page wrapped in view models or as
 * a single raw response. A localized fallback error message is set on the args first.
 */
using elneLia.Services.Core;
using elneLia.Views.Laboratories;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace elneLia.Services
{
    public class LaboratoryRequestService : RequestServiceCore
    {
        public async Task<IList<LaboratoryRequestViewModel>> GetRequestListAsync(GetListArgs args)
        {
            // Caller pages are shifted up by one, so null or 0 sends 1. The args object is
            // modified, so passing it again shifts once more.
            args.CurrentPage = args.CurrentPage.GetValueOrDefault() + 1;
            if (args.ItemsPerPage is null)
            {
                args.ItemsPerPage = MaxPageSize;
            }

            args.UnknownErrorMessage = Resources.AppResources.Api_Error_Laboratory_Specifications_Get_UnknownError;

            var result = await GetListCoreAsync(args);
            // Creates one view model per item, keeping the server's order.
            var viewModels = new List<LaboratoryRequestViewModel>(result.Items.Count);
            foreach(var response in result.Items)
            {
                viewModels.Add(new LaboratoryRequestViewModel(response));
            }
            return viewModels;
        }

        public async Task<fenlaNex.Web.Api.V3.Models.RequestGetResponse> GetRequestAsync(GetArgs args)
        {
            args.UnknownErrorMessage = Resources.AppResources.Api_Error_Laboratory_Specification_Get_UnknownError;

            return await GetCoreAsync(args);
        }
    }
}
