namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// News operations.
    /// </summary>
    public partial class News : IServiceOperations<FenlaNexAPIv3>, INews
    {
        /// <summary>
        /// Initializes a new instance of the News class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public News(FenlaNexAPIv3 client)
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
        public Task<HttpOperationResponse<NewsGetListResponse>> GetListWithHttpMessagesAsync(int? currentPage = default(int?), int? itemsPerPage = default(int?), bool? showOnDashboardForm = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<NewsGetListResponse>(Routes.News.GetList, null, customHeaders, cancellationToken, (nameof(currentPage), currentPage), (nameof(itemsPerPage), itemsPerPage), (nameof(showOnDashboardForm), showOnDashboardForm));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<NewsGetResponse>> GetWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<NewsGetResponse>(Routes.News.Get, null, customHeaders, cancellationToken, (nameof(id), id));
        }
    }
}
