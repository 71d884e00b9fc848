/*
 * Requests update information for the app version given in the arguments, after setting the
 * localized fallback error message, and returns the core call's response unchanged.
 */
using System.Threading.Tasks;

using elneLia.Resources;

using elneLia.Services.Core;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services
{
    public class MobileAppService : MobileAppServiceCore
    {
        public async Task<AppUpdateInfoResponse> GetUpdateInfo(UpdateInfoArgs args)
        {
            args.UnknownErrorMessage = AppResources.Api_Error_UpdateStatus_Get_UnknownError;

            args.Version = args.Version;

            var result = await this.UpdateInfoCoreAsync(args);

            return result;
        }
    }
}
