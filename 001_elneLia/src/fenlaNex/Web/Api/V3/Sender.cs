namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Sender operations.
    /// </summary>
    public partial class Sender : IServiceOperations<FenlaNexAPIv3>, ISender
    {
        /// <summary>
        /// Initializes a new instance of the Sender class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Sender(FenlaNexAPIv3 client)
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
        public Task<HttpOperationResponse<GetSendersResponse>> GetWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<GetSendersResponse>(Routes.Sender.Get, null, customHeaders, cancellationToken);
        }
    }
}
