namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Faq operations.
    /// </summary>
    public partial class Faq : IServiceOperations<FenlaNexAPIv3>, IFaq
    {
        /// <summary>
        /// Initializes a new instance of the Faq class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Faq(FenlaNexAPIv3 client)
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
        public Task<HttpOperationResponse<FaqGetListResponse>> GetListWithHttpMessagesAsync(int? currentPage = default(int?), int? itemsPerPage = default(int?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<FaqGetListResponse>(Routes.Faq.GetList, null, customHeaders, cancellationToken, (nameof(currentPage), currentPage), (nameof(itemsPerPage), itemsPerPage));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<FaqGetResponse>> GetWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<FaqGetResponse>(Routes.Faq.Get, null, customHeaders, cancellationToken, (nameof(id), id));
        }
    }
}
