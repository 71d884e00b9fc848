/*
 * Fetches update information for the running app version through the service and stores the result
 * in a field. The request runs inside the operation manager, so it carries that operation's
 * cancellation token. A server not-found error becomes a null result instead of an exception. The
 * caller passes the returned info to the dialog method, which opens the update page modally unless
 * there is no info or no update.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using static elneLia.Services.Core.MobileAppServiceCore;
using elneLia.Utils;
using Xamarin.Essentials;

namespace elneLia.Views.AppUpdate
{
    public sealed class AppUpdateController
    {
        private readonly MobileAppService _mobileAppService = new MobileAppService();
        private readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();
        /// <summary>
        /// Holds the last stored response, which GetUpdateInfo returns; it keeps an earlier value
        /// if the current operation did not assign it.
        /// </summary>
        private AppUpdateInfoResponse? _info;

        public async Task<AppUpdateInfoResponse?> GetUpdateInfo()
        {
            string currentVersion = VersionTracking.CurrentVersion!;

            try
            {
                await _operationManager.Perform(async op =>
                {
                    AppUpdateInfoResponse updateInfo = await _mobileAppService.GetUpdateInfo(
                        new UpdateInfoArgs(currentVersion)
                        {
                            Version = currentVersion, CancellationToken = op.CancellationToken
                        });
                    _info = updateInfo;
                });
            }
            catch (Exception ex) when (ex is UserNotifiableHttpException &&
                                       ex.Message == AppResources.Api_Error_UpdateStatus_Get_NotFound)
            {
                return null;
            }

            return _info;
        }

        public async Task ShowUpdateDialogIfApplicable(AppUpdateInfoResponse? info)
        {
            switch (info?.UpdateType)
            {
                case null:
                case AppUpdateType.None:
                    return;
            }

            await NavigationUtils.ShowModal(new AppUpdateNotificationPage(info));
        }
    }
}
