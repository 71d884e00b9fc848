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
    public partial interface IDevice
    {
        /// <summary>
        /// Returns the current device with its push settings.
        /// </summary>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetDeviceInfo>> GetCurrentWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Changes the push settings of the current device.
        /// </summary>
        /// <param name='pushNormal'>
        /// </param>
        /// <param name='pushUrgent'>
        /// </param>
        /// <param name='pushConfirmable'>
        /// </param>
        /// <param name='pushPathological'>
        /// </param>
        /// <param name='pushHighPathological'>
        /// </param>
        /// <param name='pushNews'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetDeviceInfo>> PatchPushSettingsWithHttpMessagesAsync(bool? pushNormal = default(bool?), bool? pushUrgent = default(bool?), bool? pushConfirmable = default(bool?), bool? pushPathological = default(bool?), bool? pushHighPathological = default(bool?), bool? pushNews = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
