/*
 * Wraps the two device endpoints of the V3 client: one reads the current device's info and one
 * patches its push-notification settings. Both go through RequestWithBody with DefaultHeaders, the
 * caller's token and a mapper that gives 404 its own localized message, and both return
 * GetDeviceInfo.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

using elneLia.Resources;

namespace elneLia.Services.Core
{
    public abstract class DeviceServiceCore : WebApiServiceBase
    {
        #region Nested types

        /// <summary>
        /// 404 is the only code mapped; any other code yields null.
        /// </summary>
        private static readonly Func<int, string> Get_GetCurrent_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Device_GetCurrent_StatusCode_404,
                _ => null
            };

        public sealed class GetCurrentArgs : WebServiceMethodArgs
        {
            #region Constructors

            public GetCurrentArgs(CancellationToken cancellationToken = default)
            {
                CancellationToken = cancellationToken;
            }

            #endregion

        }

        private static readonly Func<int, string> Get_PatchPushSettings_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Device_PatchPushSettings_StatusCode_404,
                _ => null
            };

        public sealed class PatchPushSettingsArgs : WebServiceMethodArgs
        {
            #region Constructors

            /// <summary>
            /// Only the token is set here; the six push flags start as null and are assigned
            /// afterwards through the properties.
            /// </summary>
            public PatchPushSettingsArgs(CancellationToken cancellationToken = default)
            {
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public bool? PushNormal { get; set; }

            public bool? PushUrgent { get; set; }

            public bool? PushConfirmable { get; set; }

            public bool? PushPathological { get; set; }

            public bool? PushHighPathological { get; set; }

            public bool? PushNews { get; set; }

            #endregion

        }

        #endregion

        #region Methods (protected)

        protected Task<GetDeviceInfo> GetCurrentCoreAsync(GetCurrentArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Device.GetCurrentWithHttpMessagesAsync(
                    DefaultHeaders, args.CancellationToken),
                Get_GetCurrent_StatusCodeMessage);

        /// <summary>
        /// Passes the six flags by position in the client's parameter order: normal, urgent,
        /// confirmable, pathological, high pathological, news. Reordering them here would send
        /// values to the wrong setting, since all are bool?. Flags left null are passed on as null.
        /// </summary>
        protected Task<GetDeviceInfo> PatchPushSettingsCoreAsync(PatchPushSettingsArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Device.PatchPushSettingsWithHttpMessagesAsync(
                    args.PushNormal, args.PushUrgent, args.PushConfirmable, args.PushPathological, args.PushHighPathological, args.PushNews, DefaultHeaders, args.CancellationToken),
                Get_PatchPushSettings_StatusCodeMessage);

        #endregion

    }

}
