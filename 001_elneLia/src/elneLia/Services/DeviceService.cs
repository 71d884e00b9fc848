/*
 * Sets a localized fallback error message on each args object, which it changes in place, then
 * forwards it to the base call for reading the current device info or changing push settings.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Services.Core;
using System;
using System.Threading.Tasks;

namespace elneLia.Services
{
    public class DeviceService : DeviceServiceCore
    {
        #region Methods

        public async Task<GetDeviceInfo> GetCurrentDeviceInfo(GetCurrentArgs args)
        {
            args.UnknownErrorMessage = Resources.AppResources.Api_Error_GetSettings_UnknownError;
            return await GetCurrentCoreAsync(args);
        }

        public async Task ChangePushSettings(PatchPushSettingsArgs args)
        {
            args.UnknownErrorMessage = Resources.AppResources.Api_Error_SetSettings_UnknownError;
            await PatchPushSettingsCoreAsync(args);
        }

        #endregion
    }
}
