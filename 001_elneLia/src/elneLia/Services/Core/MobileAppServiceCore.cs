/*
 * Asks the V3 client for app update information for a given version string. It returns the typed
 * response through RequestWithBody, with a mapper for 400, 404 and 500.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

using elneLia.Resources;

namespace elneLia.Services.Core
{
    public abstract class MobileAppServiceCore : WebApiServiceBase
    {
        #region Nested types

        /// <summary>
        /// Maps three codes. 404 uses a resource from the Api_Error group rather than a
        /// MobileApp_UpdateInfo one, and every other code yields null.
        /// </summary>
        private static readonly Func<int, string> Get_UpdateInfo_StatusCodeMessage = (c) =>
            c switch
            {
                400 => AppResources.MobileApp_UpdateInfo_StatusCode_400,
                404 => AppResources.Api_Error_UpdateStatus_Get_NotFound,
                500 => AppResources.MobileApp_UpdateInfo_StatusCode_500,
                _ => null
            };

        public sealed class UpdateInfoArgs : WebServiceMethodArgs
        {
            #region Constructors

            /// <summary>
            /// The version string is stored as given; nothing here checks it for null or format.
            /// </summary>
            public UpdateInfoArgs(string version, CancellationToken cancellationToken = default)
            {
                Version = version;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public string Version { get; set; }

            #endregion

        }

        #endregion

        #region Methods (protected)

        protected Task<AppUpdateInfoResponse> UpdateInfoCoreAsync(UpdateInfoArgs args) =>
            RequestWithBody(
                args,
                ApiV3.MobileApp.UpdateInfoWithHttpMessagesAsync(
                    args.Version, DefaultHeaders, args.CancellationToken),
                Get_UpdateInfo_StatusCodeMessage);

        #endregion

    }

}
