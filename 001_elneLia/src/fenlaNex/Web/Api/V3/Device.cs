namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Device operations.
    /// </summary>
    public partial class Device : IServiceOperations<FenlaNexAPIv3>, IDevice
    {
        /// <summary>
        /// Initializes a new instance of the Device class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Device(FenlaNexAPIv3 client)
        {
            if (client == null)
            {
                throw new System.ArgumentNullException("client");
            }
            Client = client;
        }

        /// <summary>
        /// Gets a reference to the FenlaNexAPIv3
        /// </summary>
        public FenlaNexAPIv3 Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetDeviceInfo>> GetCurrentWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<GetDeviceInfo>(Routes.Device.GetCurrent, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetDeviceInfo>> PatchPushSettingsWithHttpMessagesAsync(bool? pushNormal = default(bool?), bool? pushUrgent = default(bool?), bool? pushConfirmable = default(bool?), bool? pushPathological = default(bool?), bool? pushHighPathological = default(bool?), bool? pushNews = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<GetDeviceInfo>(Routes.Device.PatchPushSettings, null, customHeaders, cancellationToken, (nameof(pushNormal), pushNormal), (nameof(pushUrgent), pushUrgent), (nameof(pushConfirmable), pushConfirmable), (nameof(pushPathological), pushPathological), (nameof(pushHighPathological), pushHighPathological), (nameof(pushNews), pushNews));
        }
    }
}
