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
    public partial class Request : IServiceOperations<FenlaNexAPIv3>, IRequest
    {
        /// <summary>
        /// Initializes a new instance of the Request class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Request(FenlaNexAPIv3 client)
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
        public Task<HttpOperationResponse<RequestGetListResponse>> GetListWithHttpMessagesAsync(int laboratoryId, string searchString = default(string), int? currentPage = default(int?), int? itemsPerPage = default(int?), string languageCode = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<RequestGetListResponse>(Routes.Request.GetList, null, customHeaders, cancellationToken, (nameof(laboratoryId), laboratoryId), (nameof(searchString), searchString), (nameof(currentPage), currentPage), (nameof(itemsPerPage), itemsPerPage), (nameof(languageCode), languageCode));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<RequestGetResponse>> GetWithHttpMessagesAsync(int id, string languageCode = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<RequestGetResponse>(Routes.Request.Get, null, customHeaders, cancellationToken, (nameof(id), id), (nameof(languageCode), languageCode));
        }
    }
}
