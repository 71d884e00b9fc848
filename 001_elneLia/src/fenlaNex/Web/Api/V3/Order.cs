/*
 * Exposes the order endpoints of FenlaNexAPIv3 as one method per route. Every method forwards to
 * Client.SendAsync with a route constant from Routes.Order, a request body or null, the caller's
 * custom headers and cancellation token, and then (name, value) tuples. Each tuple key comes from
 * nameof, so renaming a C# parameter changes the name that is sent. Methods that expect a typed
 * reply call SendAsync<T>, and the others call the non-generic overload. The only state is the
 * client reference, which is set once in the constructor. The methods here do no checks on their
 * arguments, so null strings, null lists and null bodies are passed on unchanged.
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
    /// Order operations.
    /// </summary>
    public partial class Order : IServiceOperations<FenlaNexAPIv3>, IOrder
    {
        /// <summary>
        /// Initializes a new instance of the Order class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Order(FenlaNexAPIv3 client)
        {
            // Every operation below dereferences Client, so rejecting null here makes a missing
            // client fail at construction instead of at the first request.
            if (client == null)
            {
                // The exception names the constructor parameter as a literal string, so renaming
                // the parameter leaves this message out of step unless the string is changed too.
                throw new System.ArgumentNullException("client");
            }
            // Client has a private setter and is only assigned here, so each instance stays bound
            // to the client it was built with.
            Client = client;
        }

        /// <summary>
        /// Gets a reference to the FenlaNexAPIv3
        /// </summary>
        public FenlaNexAPIv3 Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderSummaryResponse>> GetMultipleWithHttpMessagesAsync(string dialysisGuid, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Looks up orders by a string dialysisGuid instead of an int id. It returns the same
            // OrderSummaryResponse type as Get, so callers handle both replies the same way.
            return Client.SendAsync<OrderSummaryResponse>(Routes.Order.GetMultiple, null, customHeaders, cancellationToken, (nameof(dialysisGuid), dialysisGuid));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderSummaryResponse>> GetWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The id is a non-nullable int, so this tuple always carries a value, unlike the
            // nullable parameters on other methods.
            return Client.SendAsync<OrderSummaryResponse>(Routes.Order.Get, null, customHeaders, cancellationToken, (nameof(id), id));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderEditResponse>> EditMultipleWithHttpMessagesAsync(string dialysisGuid, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the guid-based counterpart of Edit, just as GetMultiple is to Get. Both
            // return OrderEditResponse.
            return Client.SendAsync<OrderEditResponse>(Routes.Order.EditMultiple, null, customHeaders, cancellationToken, (nameof(dialysisGuid), dialysisGuid));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderEditResponse>> EditWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // It has the same shape as Get, but it uses the Edit route and is typed as
            // OrderEditResponse.
            return Client.SendAsync<OrderEditResponse>(Routes.Order.Edit, null, customHeaders, cancellationToken, (nameof(id), id));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderEditResponse>> GetFormNamesByIdWithHttpMessagesAsync(IList<int> formIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The whole formIds list goes in as a single tuple value, and SendAsync decides how
            // the list is encoded. The reply is typed as OrderEditResponse, the same type that
            // Edit returns.
            return Client.SendAsync<OrderEditResponse>(Routes.Order.GetFormNamesById, null, customHeaders, cancellationToken, (nameof(formIds), formIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderGetFormsResponse>> GetFormsWithHttpMessagesAsync(int clientId, IList<int> orderIds, bool withMibiForm, IList<int> mibiCustomFormBlockIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends four tuples in this order. withMibiForm is a plain bool, so it is always sent
            // as true or false and never left null. The two id lists may be null.
            return Client.SendAsync<OrderGetFormsResponse>(Routes.Order.GetForms, null, customHeaders, cancellationToken, (nameof(clientId), clientId), (nameof(orderIds), orderIds), (nameof(withMibiForm), withMibiForm), (nameof(mibiCustomFormBlockIds), mibiCustomFormBlockIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderRecentResult>> GetRecentResultWithHttpMessagesAsync(int patientId, int clientId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Needs both patientId and clientId. Both are non-nullable ints, so each request
            // carries concrete values for both.
            return Client.SendAsync<OrderRecentResult>(Routes.Order.GetRecentResult, null, customHeaders, cancellationToken, (nameof(patientId), patientId), (nameof(clientId), clientId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> TogglePathoValueLastResultCollapseWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes no arguments beyond headers and a cancellation token, so every call sends the
            // same request. The non-generic SendAsync returns no typed body.
            return Client.SendAsync(Routes.Order.TogglePathoValueLastResultCollapse, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> SaveFavoriteBlocksMethodWithHttpMessagesAsync(int clientId, SaveFavoriteBlocks model, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The model goes as the request body, while clientId travels as a separate named value
            // alongside it.
            return Client.SendAsync(Routes.Order.SaveFavoriteBlocksMethod, model, customHeaders, cancellationToken, (nameof(clientId), clientId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> CancelWithHttpMessagesAsync(int orderId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Cancels by int orderId. CancelMultiple below does the same for a group that is
            // identified by a string guid.
            return Client.SendAsync(Routes.Order.Cancel, null, customHeaders, cancellationToken, (nameof(orderId), orderId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> CancelMultipleWithHttpMessagesAsync(string multipleOrderGuid, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A guid-based cancel with no typed reply. RestoreMultiple takes the same guid
            // parameter.
            return Client.SendAsync(Routes.Order.CancelMultiple, null, customHeaders, cancellationToken, (nameof(multipleOrderGuid), multipleOrderGuid));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderShoppingCartResponse>> CalculateShoppingCartWithHttpMessagesAsync(OrderGetResponse order, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes an OrderGetResponse as the body. That is the type returned by Save, Approve
            // and PrePrint, so an order that came back from one of those can be sent here
            // directly.
            return Client.SendAsync<OrderShoppingCartResponse>(Routes.Order.CalculateShoppingCart, order, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<OrderMaterialSummaryResponse>>> GetMaterialSummaryWithHttpMessagesAsync(OrderGetResponse order, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts the same OrderGetResponse body as CalculateShoppingCart, but the reply is
            // deserialized as a list of material summaries, one entry per element.
            return Client.SendAsync<IList<OrderMaterialSummaryResponse>>(Routes.Order.GetMaterialSummary, order, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderAvailableHzVContracts>> GetAvailableHzvContractsWithHttpMessagesAsync(OrderGetResponse order, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the third route that takes a whole OrderGetResponse as its body. Here the
            // reply is the available HzV contracts for that order.
            return Client.SendAsync<OrderAvailableHzVContracts>(Routes.Order.GetAvailableHzvContracts, order, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderGetResponse>> SaveWithHttpMessagesAsync(SaveOrder request, int clientId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The SaveOrder body and a separate clientId are sent together. The saved order comes
            // back as OrderGetResponse, the type used by the shopping-cart, material and contract
            // calls above.
            return Client.SendAsync<OrderGetResponse>(Routes.Order.Save, request, customHeaders, cancellationToken, (nameof(clientId), clientId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderGetResponse>> ApproveWithHttpMessagesAsync(int orderId, bool? reprintAllDocuments = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // reprintAllDocuments defaults to null and is still handed to SendAsync as a tuple.
            // Whether a null value is left out is up to SendAsync.
            return Client.SendAsync<OrderGetResponse>(Routes.Order.Approve, null, customHeaders, cancellationToken, (nameof(orderId), orderId), (nameof(reprintAllDocuments), reprintAllDocuments));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderGetResponse>> PrePrintWithHttpMessagesAsync(int orderId, bool? reprintAllDocuments = default(bool?), OrderAction? orderAction = default(OrderAction?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Adds an optional OrderAction to the arguments used by Approve. All three values go
            // as named tuples and the request has no body.
            return Client.SendAsync<OrderGetResponse>(Routes.Order.PrePrint, null, customHeaders, cancellationToken, (nameof(orderId), orderId), (nameof(reprintAllDocuments), reprintAllDocuments), (nameof(orderAction), orderAction));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderGetResponse>> OrderHasPrintedDocumentsWithHttpMessagesAsync(PrePrintOrder prePrintOrder, int clientId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike PrePrint, this sends a PrePrintOrder body plus clientId, but it returns the
            // same OrderGetResponse type.
            return Client.SendAsync<OrderGetResponse>(Routes.Order.OrderHasPrintedDocuments, prePrintOrder, customHeaders, cancellationToken, (nameof(clientId), clientId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderGetResponse>> LoadRecentOrderMethodWithHttpMessagesAsync(LoadRecentOrder request, int clientId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The LoadRecentOrder body and clientId are sent, and the reply is deserialized as a
            // full OrderGetResponse.
            return Client.SendAsync<OrderGetResponse>(Routes.Order.LoadRecentOrderMethod, request, customHeaders, cancellationToken, (nameof(clientId), clientId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> DeleteAndRedirectToExistingOrderMethodWithHttpMessagesAsync(DeleteAndRedirectToExistingOrder request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the non-generic overload, so any content the server returns stays on the raw
            // Response message of the result and is not deserialized.
            return Client.SendAsync(Routes.Order.DeleteAndRedirectToExistingOrderMethod, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> UpdateMicrobiologyProfileMethodWithHttpMessagesAsync(UpdateMicrobiologyProfile request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is a body-only call with no named values and no typed reply.
            return Client.SendAsync(Routes.Order.UpdateMicrobiologyProfileMethod, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> GetMicrobiologyPricesMethodWithHttpMessagesAsync(GetMicrobiologyPrices request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // There is no type parameter, so the prices are not deserialized. A caller that needs
            // them has to read the raw Response content itself.
            return Client.SendAsync(Routes.Order.GetMicrobiologyPricesMethod, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> PrintOfferMethodWithHttpMessagesAsync(PrintOffer request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The PrintOffer body is sent on its own, and the result carries only status and
            // headers from the raw response.
            return Client.SendAsync(Routes.Order.PrintOfferMethod, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GenerateOrderNumberResponse>> GenerateOrderNumbersWithHttpMessagesAsync(SaveOrder request, int clientId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same SaveOrder body and clientId as Save, but returns
            // GenerateOrderNumberResponse instead of the saved order.
            return Client.SendAsync<GenerateOrderNumberResponse>(Routes.Order.GenerateOrderNumbers, request, customHeaders, cancellationToken, (nameof(clientId), clientId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GenerateOrderNumberResponse>> RestoreWithHttpMessagesAsync(int orderId, int clientId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Restores by orderId and clientId and shares its reply type,
            // GenerateOrderNumberResponse, with GenerateOrderNumbers.
            return Client.SendAsync<GenerateOrderNumberResponse>(Routes.Order.Restore, null, customHeaders, cancellationToken, (nameof(orderId), orderId), (nameof(clientId), clientId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GenerateOrderNumberResponse>> RestoreMultipleWithHttpMessagesAsync(string multipleOrderGuid, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This is the guid-based counterpart of Restore. It takes no clientId and has no body.
            return Client.SendAsync<GenerateOrderNumberResponse>(Routes.Order.RestoreMultiple, null, customHeaders, cancellationToken, (nameof(multipleOrderGuid), multipleOrderGuid));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<SetCancellationStopResponse>> SetCancellationStopWithHttpMessagesAsync(SetCancellationStopRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The SetCancellationStopRequest body is the only input, and the reply is typed as
            // SetCancellationStopResponse.
            return Client.SendAsync<SetCancellationStopResponse>(Routes.Order.SetCancellationStop, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<object>> PrepareExternalWithHttpMessagesAsync(OrderPrepareRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The reply is typed as object, so the caller receives whatever runtime object
            // deserialization produces and has to check its type before using it.
            return Client.SendAsync<object>(Routes.Order.PrepareExternal, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<object>> PrepareWithHttpMessagesAsync(OrderPrepareRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This has the same shape as PrepareExternal, with the same request type and an object
            // reply, but it uses the Prepare route.
            return Client.SendAsync<object>(Routes.Order.Prepare, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<OrderStateResponse>> StateWithHttpMessagesAsync(string orderId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Here orderId is a string, while the other order calls in this class take an int
            // orderId, so callers have to convert it.
            return Client.SendAsync<OrderStateResponse>(Routes.Order.State, null, customHeaders, cancellationToken, (nameof(orderId), orderId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> SaveExportOrderNotificationDocumentWithHttpMessagesAsync(int labOrderId, SaveExportOrderNotificationDocumentRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // labOrderId goes as a named value and the request object as the body. No typed reply
            // is expected.
            return Client.SendAsync(Routes.Order.SaveExportOrderNotificationDocument, request, customHeaders, cancellationToken, (nameof(labOrderId), labOrderId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<byte[]>> GetDocumentWithHttpMessagesAsync(int orderId, int laboratoryOrderId, int orderItemId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All three ids are required ints. The reply body is read as a byte array, so the
            // document arrives as raw bytes.
            return Client.SendAsync<byte[]>(Routes.Order.GetDocument, null, customHeaders, cancellationToken, (nameof(orderId), orderId), (nameof(laboratoryOrderId), laboratoryOrderId), (nameof(orderItemId), orderItemId));
        }
    }
}
