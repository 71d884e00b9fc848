namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Request operations.
    /// </summary>
    public partial interface IRequest
    {
        /// <summary>
        /// Returns a page of the requests a laboratory offers.
        /// </summary>
        /// <param name='laboratoryId'>
        /// </param>
        /// <param name='searchString'>
        /// </param>
        /// <param name='currentPage'>
        /// </param>
        /// <param name='itemsPerPage'>
        /// </param>
        /// <param name='languageCode'>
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
        Task<HttpOperationResponse<RequestGetListResponse>> GetListWithHttpMessagesAsync(int laboratoryId, string searchString = default(string), int? currentPage = default(int?), int? itemsPerPage = default(int?), string languageCode = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns one request of a laboratory.
        /// </summary>
        /// <param name='id'>
        /// </param>
        /// <param name='languageCode'>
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
        Task<HttpOperationResponse<RequestGetResponse>> GetWithHttpMessagesAsync(int id, string languageCode = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
