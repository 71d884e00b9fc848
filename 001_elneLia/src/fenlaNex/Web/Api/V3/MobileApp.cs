namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// MobileApp operations.
    /// </summary>
    public partial class MobileApp : IServiceOperations<FenlaNexAPIv3>, IMobileApp
    {
        /// <summary>
        /// Initializes a new instance of the MobileApp class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public MobileApp(FenlaNexAPIv3 client)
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
        public Task<HttpOperationResponse<AppUpdateInfoResponse>> UpdateInfoWithHttpMessagesAsync(string version = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync<AppUpdateInfoResponse>(Routes.MobileApp.UpdateInfo, null, customHeaders, cancellationToken, (nameof(version), version));
        }
    }
}
