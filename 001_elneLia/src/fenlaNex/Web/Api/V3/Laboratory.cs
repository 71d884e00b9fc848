/*
 * Exposes laboratory calls on the FenlaNexAPIv3 client. Each method hands Client.SendAsync a route
 * from Routes.Laboratory, an optional body, the caller's custom headers and cancellation token,
 * and name/value pairs built from its own parameters. The constructor requires a non-null client,
 * and every call then shares that client; the class holds no other state. Methods return the task
 * from SendAsync directly, without awaiting it.
 */
namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Laboratory operations.
    /// </summary>
    public partial class Laboratory : IServiceOperations<FenlaNexAPIv3>, ILaboratory
    {
        /// <summary>
        /// Initializes a new instance of the Laboratory class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Laboratory(FenlaNexAPIv3 client)
        {
            // A null client is rejected here, so no later call can fail on a missing Client.
            if (client == null)
            {
                // The parameter name "client" is passed as the exception's argument name.
                throw new System.ArgumentNullException("client");
            }
            // This is the only place Client is set; the private setter keeps code outside the
            // class from replacing it.
            Client = client;
        }

        /// <summary>
        /// Gets a reference to the FenlaNexAPIv3
        /// </summary>
        public FenlaNexAPIv3 Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<LaboratoryGetListResponse>> GetListWithHttpMessagesAsync(int? currentPage = default(int?), int? itemsPerPage = default(int?), LaboratorySortColumn? sortColumn = default(LaboratorySortColumn?), SortDirection? sortDirection = default(SortDirection?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Each pair's key comes from nameof, so renaming a parameter changes the key passed to
            // SendAsync. All four optional values are passed whether or not they were set, and no
            // body is sent.
            return Client.SendAsync<LaboratoryGetListResponse>(Routes.Laboratory.GetList, null, customHeaders, cancellationToken, (nameof(currentPage), currentPage), (nameof(itemsPerPage), itemsPerPage), (nameof(sortColumn), sortColumn), (nameof(sortDirection), sortDirection));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<LaboratoryGetResponse>> GetWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The id goes in as a named value rather than in the body, and the response is typed
            // as LaboratoryGetResponse.
            return Client.SendAsync<LaboratoryGetResponse>(Routes.Laboratory.Get, null, customHeaders, cancellationToken, (nameof(id), id));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> SendMessageWithHttpMessagesAsync(LaboratorySendMessageRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Here the request object goes in the body slot and no named values follow. The
            // non-generic overload yields a response with no typed body.
            return Client.SendAsync(Routes.Laboratory.SendMessage, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<LaboratoryGetMessageListResponse>> GetMessageListWithHttpMessagesAsync(int laboratoryId, int? resultId = default(int?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // resultId is optional and is passed even when null, next to the required
            // laboratoryId.
            return Client.SendAsync<LaboratoryGetMessageListResponse>(Routes.Laboratory.GetMessageList, null, customHeaders, cancellationToken, (nameof(laboratoryId), laboratoryId), (nameof(resultId), resultId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<LaboratoryGetMessageListResponse>> GetMessageWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only the id is sent as a named value. The result uses the same response type as
            // GetMessageListWithHttpMessagesAsync.
            return Client.SendAsync<LaboratoryGetMessageListResponse>(Routes.Laboratory.GetMessage, null, customHeaders, cancellationToken, (nameof(id), id));
        }
    }
}
