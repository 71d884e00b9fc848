/*
 * Wraps the veterinary order endpoints of the FenlaNexAPIv3 client, holding no state but the
 * client itself. Each operation forwards to Client.SendAsync with a route from
 * Routes.VeterinaryOrder, a request body or null, the caller's custom headers, the cancellation
 * token and, where needed, route values given as (name, value) tuples. Operations that return data
 * use the generic SendAsync for a typed body; Save and Approve use the non-generic overload and
 * return only the HTTP response.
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
    /// VeterinaryOrder operations.
    /// </summary>
    public partial class VeterinaryOrder : IServiceOperations<FenlaNexAPIv3>, IVeterinaryOrder
    {
        /// <summary>
        /// Initializes a new instance of the VeterinaryOrder class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public VeterinaryOrder(FenlaNexAPIv3 client)
        {
            // Every operation dereferences Client, so a null client is rejected here, at
            // construction, rather than as a NullReferenceException at the first call.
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
        public Task<HttpOperationResponse<VeterinaryOrderEditSummaryResponse>> GetWithHttpMessagesAsync(int veterinaryOrderId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The body is null because this read sends nothing; the id goes as a named value whose
            // name comes from nameof, so renaming the parameter changes the name SendAsync
            // receives.
            return Client.SendAsync<VeterinaryOrderEditSummaryResponse>(Routes.VeterinaryOrder.Get, null, customHeaders, cancellationToken, (nameof(veterinaryOrderId), veterinaryOrderId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> SaveWithHttpMessagesAsync(int veterinaryOrderId, VeterinaryOrderEditRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Non-generic overload: the request object is the body and the returned response
            // carries no typed result.
            return Client.SendAsync(Routes.VeterinaryOrder.Save, request, customHeaders, cancellationToken, (nameof(veterinaryOrderId), veterinaryOrderId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<VeterinaryOrderEditResponse>> EditWithHttpMessagesAsync(int veterinaryOrderId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same arguments as Get, with a different route and response type.
            return Client.SendAsync<VeterinaryOrderEditResponse>(Routes.VeterinaryOrder.Edit, null, customHeaders, cancellationToken, (nameof(veterinaryOrderId), veterinaryOrderId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PrepareVeterinaryOrderCustomerSelectionCollection>> PrepareWithHttpMessagesAsync(PrepareVeterinaryOrderCollection request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The only operation here with no route values; everything it needs travels in the
            // request body.
            return Client.SendAsync<PrepareVeterinaryOrderCustomerSelectionCollection>(Routes.VeterinaryOrder.Prepare, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PrepareVeterinaryOrderCustomerSelectionCollection>> PrepareForCustomerWithHttpMessagesAsync(int customerId, PrepareVeterinaryOrderCollection request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Like Prepare, but the route also gets a customerId value, keyed by the parameter's
            // name through nameof.
            return Client.SendAsync<PrepareVeterinaryOrderCustomerSelectionCollection>(Routes.VeterinaryOrder.PrepareForCustomer, request, customHeaders, cancellationToken, (nameof(customerId), customerId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> ApproveWithHttpMessagesAsync(int veterinaryOrderId, VeterinaryOrderEditRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same arguments and request type as Save; only the route differs.
            return Client.SendAsync(Routes.VeterinaryOrder.Approve, request, customHeaders, cancellationToken, (nameof(veterinaryOrderId), veterinaryOrderId));
        }
    }
}
