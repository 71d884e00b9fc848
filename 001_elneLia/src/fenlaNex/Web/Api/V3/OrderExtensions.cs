namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;

    /// <summary>
    /// Extension methods for Order.
    /// </summary>
    public static class OrderExtensions
    {
        public static fenlaNex.Web.Api.V3.Models.OrderSummaryResponse GetMultiple(this IOrder operations, string dialysisGuid)
            {
                // Blocks the calling thread until the request finishes. GetAwaiter().GetResult()
                // rethrows the original exception rather than wrapping it in an
                // AggregateException, so callers can catch the same exception types as with the
                // awaitable form. There is no cancellation token here, so a blocking call can't be
                // cut short.
                return operations.GetMultipleAsync(dialysisGuid).GetAwaiter().GetResult();
            }

        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderSummaryResponse> GetMultipleAsync(this IOrder operations, string dialysisGuid, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context. Without it, the blocking wrapper called from the Xamarin.Forms UI
                // thread would deadlock: the UI thread waits on GetResult while the continuation
                // waits for the UI thread. Passing null sends no custom headers. The using
                // declaration disposes the HTTP response when this method returns.
                using var _result = await operations.GetMultipleWithHttpMessagesAsync(dialysisGuid, null, cancellationToken).ConfigureAwait(false);
                // Body holds the deserialized object, so it is read before the response is
                // disposed and is still usable after disposal.
                return _result.Body;
            }

        /// <summary>
        /// オーダーの詳細情報のサマリーを取得する
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderSummaryResponse Get(this IOrder operations, int id)
            {
                // Blocking form of GetAsync. The id is sent as given; no range check is made here,
                // so zero or negative ids reach the service unchanged.
                return operations.GetAsync(id).GetAwaiter().GetResult();
            }

        /// <summary>
        /// オーダーの詳細情報のサマリーを取得する
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderSummaryResponse> GetAsync(this IOrder operations, int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Same pattern as the other calls: no custom headers, context not captured, and
                // the response is disposed once Body is taken.
                using var _result = await operations.GetWithHttpMessagesAsync(id, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        public static fenlaNex.Web.Api.V3.Models.OrderEditResponse EditMultiple(this IOrder operations, string dialysisGuid)
            {
                // Blocking form of EditMultipleAsync. dialysisGuid is passed through untouched; no
                // null or format check is made here.
                return operations.EditMultipleAsync(dialysisGuid).GetAwaiter().GetResult();
            }

        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderEditResponse> EditMultipleAsync(this IOrder operations, string dialysisGuid, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The response wrapper is scoped to this method; only the deserialized Body
                // escapes to the caller.
                using var _result = await operations.EditMultipleWithHttpMessagesAsync(dialysisGuid, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// オーダーを詳細情報の編集用の情報を取得する
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderEditResponse Edit(this IOrder operations, int id)
            {
                // Blocking form of EditAsync. It carries the same deadlock and exception rules as
                // every other blocking wrapper in this class.
                return operations.EditAsync(id).GetAwaiter().GetResult();
            }

        /// <summary>
        /// オーダーを詳細情報の編集用の情報を取得する
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderEditResponse> EditAsync(this IOrder operations, int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Context is not captured, so the blocking form stays safe from the UI thread; the
                // response is disposed after Body is read.
                using var _result = await operations.EditWithHttpMessagesAsync(id, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Summary for the Get with formIds from ordering forms
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderEditResponse GetFormNamesById(this IOrder operations, System.Collections.Generic.IList<int> formIds)
            {
                // Blocking form of GetFormNamesByIdAsync. formIds is handed on as the same list
                // reference, and an empty or null list is not rejected here.
                return operations.GetFormNamesByIdAsync(formIds).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Summary for the Get with formIds from ordering forms
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderEditResponse> GetFormNamesByIdAsync(this IOrder operations, System.Collections.Generic.IList<int> formIds, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Return type is OrderEditResponse, the same type Edit returns, so callers read
                // the form names from that model.
                using var _result = await operations.GetFormNamesByIdWithHttpMessagesAsync(formIds, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Returns a list of test blocks of the selected tests and a list of mandator forms
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderGetFormsResponse GetForms(this IOrder operations, int clientId, System.Collections.Generic.IList<int> orderIds, bool withMibiForm, System.Collections.Generic.IList<int> mibiCustomFormBlockIds)
            {
                // Blocking form of GetFormsAsync. All four arguments are required, because only
                // the awaitable form has an optional parameter, the token.
                return operations.GetFormsAsync(clientId, orderIds, withMibiForm, mibiCustomFormBlockIds).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Returns a list of test blocks of the selected tests and a list of mandator forms
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderGetFormsResponse> GetFormsAsync(this IOrder operations, int clientId, System.Collections.Generic.IList<int> orderIds, bool withMibiForm, System.Collections.Generic.IList<int> mibiCustomFormBlockIds, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Argument order must match the operations signature: clientId, orderIds,
                // withMibiForm, mibiCustomFormBlockIds, then headers and token. Swapping the two
                // lists would still compile, since both are IList<int>.
                using var _result = await operations.GetFormsWithHttpMessagesAsync(clientId, orderIds, withMibiForm, mibiCustomFormBlockIds, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Returns the recent foreign laboratory and PathoValue results for one patient
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderRecentResult GetRecentResult(this IOrder operations, int patientId, int clientId)
            {
                // Blocking form of GetRecentResultAsync. patientId comes before clientId; both are
                // int, so a swapped call still compiles.
                return operations.GetRecentResultAsync(patientId, clientId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Returns the recent foreign laboratory and PathoValue results for one patient
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderRecentResult> GetRecentResultAsync(this IOrder operations, int patientId, int clientId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Same argument order as the blocking form: patientId first, then clientId.
                using var _result = await operations.GetRecentResultWithHttpMessagesAsync(patientId, clientId, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Collapses or expands PathoValue result tooltip in asp.net session state
        /// </summary>
        public static void TogglePathoValueLastResultCollapse(this IOrder operations)
            {
                // Blocking form of a call that returns nothing; the response is still disposed
                // inside the awaitable form.
                operations.TogglePathoValueLastResultCollapseAsync().GetAwaiter().GetResult();
            }

        /// <summary>
        /// Collapses or expands PathoValue result tooltip in asp.net session state
        /// </summary>
        public static async System.Threading.Tasks.Task TogglePathoValueLastResultCollapseAsync(this IOrder operations, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.TogglePathoValueLastResultCollapseWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Saves the user favorite blocks of the order edit page
        /// </summary>
        public static void SaveFavoriteBlocksMethod(this IOrder operations, int clientId, fenlaNex.Web.Api.V3.Models.SaveFavoriteBlocks model)
            {
                // Blocking form of SaveFavoriteBlocksMethodAsync. The model is passed by reference
                // and is not checked for null here.
                operations.SaveFavoriteBlocksMethodAsync(clientId, model).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Saves the user favorite blocks of the order edit page
        /// </summary>
        public static async System.Threading.Tasks.Task SaveFavoriteBlocksMethodAsync(this IOrder operations, int clientId, fenlaNex.Web.Api.V3.Models.SaveFavoriteBlocks model, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.SaveFavoriteBlocksMethodWithHttpMessagesAsync(clientId, model, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Cancels a laboratory order
        /// </summary>
        public static void Cancel(this IOrder operations, int orderId)
            {
                // Blocking form of CancelAsync. Failures surface as exceptions, because there is
                // no return value to inspect.
                operations.CancelAsync(orderId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Cancels a laboratory order
        /// </summary>
        public static async System.Threading.Tasks.Task CancelAsync(this IOrder operations, int orderId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.CancelWithHttpMessagesAsync(orderId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Cancel multiple laboratory orders.
        /// </summary>
        public static void CancelMultiple(this IOrder operations, string multipleOrderGuid)
            {
                // Blocking form of CancelMultipleAsync. The whole batch is named by one guid
                // string; no parsing or validation happens here.
                operations.CancelMultipleAsync(multipleOrderGuid).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Cancel multiple laboratory orders.
        /// </summary>
        public static async System.Threading.Tasks.Task CancelMultipleAsync(this IOrder operations, string multipleOrderGuid, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.CancelMultipleWithHttpMessagesAsync(multipleOrderGuid, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Calculates the shopping cart of an order
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderShoppingCartResponse CalculateShoppingCart(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderGetResponse order)
            {
                // Blocking form of CalculateShoppingCartAsync. The full OrderGetResponse is sent,
                // so the caller supplies the current order state rather than an id.
                return operations.CalculateShoppingCartAsync(order).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Calculates the shopping cart of an order
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderShoppingCartResponse> CalculateShoppingCartAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderGetResponse order, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Body is the computed cart, and it stays valid after the response is disposed.
                using var _result = await operations.CalculateShoppingCartWithHttpMessagesAsync(order, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Returns all material summary for the given order
        /// </summary>
        public static System.Collections.Generic.IList<fenlaNex.Web.Api.V3.Models.OrderMaterialSummaryResponse> GetMaterialSummary(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderGetResponse order)
            {
                // Blocking form of GetMaterialSummaryAsync. The list returned is whatever the
                // service deserialized, and it may be empty.
                return operations.GetMaterialSummaryAsync(order).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Returns all material summary for the given order
        /// </summary>
        public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<fenlaNex.Web.Api.V3.Models.OrderMaterialSummaryResponse>> GetMaterialSummaryAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderGetResponse order, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The result list outlives the disposed response because it is already
                // materialized in Body.
                using var _result = await operations.GetMaterialSummaryWithHttpMessagesAsync(order, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Returns all available HzV contracts for the module converter
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderAvailableHzVContracts GetAvailableHzvContracts(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderGetResponse order)
            {
                // Blocking form of GetAvailableHzvContractsAsync. It takes the whole order model,
                // like CalculateShoppingCart.
                return operations.GetAvailableHzvContractsAsync(order).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Returns all available HzV contracts for the module converter
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderAvailableHzVContracts> GetAvailableHzvContractsAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderGetResponse order, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The same order model type feeds the cart, material and contract calls, so one
                // OrderGetResponse can be reused across all three.
                using var _result = await operations.GetAvailableHzvContractsWithHttpMessagesAsync(order, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Saves an laboratory order order.
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderGetResponse Save(this IOrder operations, fenlaNex.Web.Api.V3.Models.SaveOrder request, int clientId)
            {
                // Blocking form of SaveAsync. request comes before clientId here, the reverse of
                // the clientId-first order in GetForms.
                return operations.SaveAsync(request, clientId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Saves an laboratory order order.
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderGetResponse> SaveAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.SaveOrder request, int clientId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns the saved order as OrderGetResponse, the same model the cart and
                // material calls accept.
                using var _result = await operations.SaveWithHttpMessagesAsync(request, clientId, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Approve an laboratory order order. (will not be printing documents)
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderGetResponse Approve(this IOrder operations, int orderId, bool? reprintAllDocuments = default(bool?))
            {
                // Blocking form of ApproveAsync. reprintAllDocuments defaults to null, which is
                // passed through as "not specified" rather than false.
                return operations.ApproveAsync(orderId, reprintAllDocuments).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Approve an laboratory order order. (will not be printing documents)
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderGetResponse> ApproveAsync(this IOrder operations, int orderId, bool? reprintAllDocuments = default(bool?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The nullable flag goes to the operations layer unchanged, so null, false and
                // true stay three distinct inputs.
                using var _result = await operations.ApproveWithHttpMessagesAsync(orderId, reprintAllDocuments, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Pre prints an laboratory order. (will print the to be printed documents)
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderGetResponse PrePrint(this IOrder operations, int orderId, bool? reprintAllDocuments = default(bool?), fenlaNex.Web.Api.V3.Models.OrderAction? orderAction = default(fenlaNex.Web.Api.V3.Models.OrderAction?))
            {
                // Blocking form of PrePrintAsync. Both optional arguments default to null and are
                // forwarded as such.
                return operations.PrePrintAsync(orderId, reprintAllDocuments, orderAction).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Pre prints an laboratory order. (will print the to be printed documents)
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderGetResponse> PrePrintAsync(this IOrder operations, int orderId, bool? reprintAllDocuments = default(bool?), fenlaNex.Web.Api.V3.Models.OrderAction? orderAction = default(fenlaNex.Web.Api.V3.Models.OrderAction?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // orderAction is a nullable enum; null is passed on as is rather than being
                // replaced with a default member.
                using var _result = await operations.PrePrintWithHttpMessagesAsync(orderId, reprintAllDocuments, orderAction, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Returns true if there had printed documents created for the given pre print model
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderGetResponse OrderHasPrintedDocuments(this IOrder operations, fenlaNex.Web.Api.V3.Models.PrePrintOrder prePrintOrder, int clientId)
            {
                // Blocking form of OrderHasPrintedDocumentsAsync. Despite the summary, the value
                // returned is an OrderGetResponse, not a bool.
                return operations.OrderHasPrintedDocumentsAsync(prePrintOrder, clientId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Returns true if there had printed documents created for the given pre print model
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderGetResponse> OrderHasPrintedDocumentsAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.PrePrintOrder prePrintOrder, int clientId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Callers must read the answer from the returned OrderGetResponse; there is no
                // bool result to test.
                using var _result = await operations.OrderHasPrintedDocumentsWithHttpMessagesAsync(prePrintOrder, clientId, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Loads a recent laboratory order, recreate a lo and redirect to the new order
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.OrderGetResponse LoadRecentOrderMethod(this IOrder operations, fenlaNex.Web.Api.V3.Models.LoadRecentOrder request, int clientId)
            {
                // Blocking form of LoadRecentOrderMethodAsync. It returns the order model produced
                // by the service.
                return operations.LoadRecentOrderMethodAsync(request, clientId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Loads a recent laboratory order, recreate a lo and redirect to the new order
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderGetResponse> LoadRecentOrderMethodAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.LoadRecentOrder request, int clientId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // request precedes clientId, matching Save.
                using var _result = await operations.LoadRecentOrderMethodWithHttpMessagesAsync(request, clientId, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Deletes the given lo and return to the new order with existing data.
        /// </summary>
        public static void DeleteAndRedirectToExistingOrderMethod(this IOrder operations, fenlaNex.Web.Api.V3.Models.DeleteAndRedirectToExistingOrder request)
            {
                // Blocking form of DeleteAndRedirectToExistingOrderMethodAsync. No result is
                // returned; success is the absence of an exception.
                operations.DeleteAndRedirectToExistingOrderMethodAsync(request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Deletes the given lo and return to the new order with existing data.
        /// </summary>
        public static async System.Threading.Tasks.Task DeleteAndRedirectToExistingOrderMethodAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.DeleteAndRedirectToExistingOrder request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.DeleteAndRedirectToExistingOrderMethodWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Recalculates and reload the prices given profile by id
        /// </summary>
        public static void UpdateMicrobiologyProfileMethod(this IOrder operations, fenlaNex.Web.Api.V3.Models.UpdateMicrobiologyProfile request)
            {
                // Blocking form of UpdateMicrobiologyProfileMethodAsync. Nothing is returned, so
                // the caller gets no recalculated prices from this call.
                operations.UpdateMicrobiologyProfileMethodAsync(request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Recalculates and reload the prices given profile by id
        /// </summary>
        public static async System.Threading.Tasks.Task UpdateMicrobiologyProfileMethodAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.UpdateMicrobiologyProfile request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.UpdateMicrobiologyProfileMethodWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Blocking form with no return value. Any data the service sends back is discarded when
        /// the response is disposed.
        /// </summary>
        public static void GetMicrobiologyPricesMethod(this IOrder operations, fenlaNex.Web.Api.V3.Models.GetMicrobiologyPrices request)
            {
                // Blocks until the request completes; the outcome is known only through
                // exceptions.
                operations.GetMicrobiologyPricesMethodAsync(request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// The response is disposed at once and its body is never read.
        /// </summary>
        public static async System.Threading.Tasks.Task GetMicrobiologyPricesMethodAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.GetMicrobiologyPrices request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.GetMicrobiologyPricesMethodWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Blocking form of PrintOfferMethodAsync, with no return value.
        /// </summary>
        public static void PrintOfferMethod(this IOrder operations, fenlaNex.Web.Api.V3.Models.PrintOffer request)
            {
                // Blocks until the request completes; there is no cancellation in this form.
                operations.PrintOfferMethodAsync(request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// The response is disposed right after the await, so no printed content is handed back
        /// through this method.
        /// </summary>
        public static async System.Threading.Tasks.Task PrintOfferMethodAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.PrintOffer request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.PrintOfferMethodWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Blocking form of GenerateOrderNumbersAsync. It takes the same SaveOrder and clientId
        /// pair as Save.
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.GenerateOrderNumberResponse GenerateOrderNumbers(this IOrder operations, fenlaNex.Web.Api.V3.Models.SaveOrder request, int clientId)
            {
                // Same deadlock and exception rules as the other blocking wrappers.
                return operations.GenerateOrderNumbersAsync(request, clientId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Returns GenerateOrderNumberResponse, the same type Restore and RestoreMultiple return.
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.GenerateOrderNumberResponse> GenerateOrderNumbersAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.SaveOrder request, int clientId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The argument order, request then clientId, matches Save.
                using var _result = await operations.GenerateOrderNumbersWithHttpMessagesAsync(request, clientId, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Restores an order number if it would be rejected
        /// </summary>
        /// <remarks>
        /// Restored the order number of a laboratory order and for all related laboratory orders<br></br>required rights - Zugriffsrechte<br></br>Berechtigung:"Auftragsbearbeitung Eigene" oder "Auftragsbearbeitung Client/Fremd"
        /// </remarks>
        public static fenlaNex.Web.Api.V3.Models.GenerateOrderNumberResponse Restore(this IOrder operations, int orderId, int clientId)
            {
                // Blocking form of RestoreAsync. orderId comes before clientId; both are int, so a
                // swapped call still compiles.
                return operations.RestoreAsync(orderId, clientId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Restores an order number if it would be rejected
        /// </summary>
        /// <remarks>
        /// Restored the order number of a laboratory order and for all related laboratory orders<br></br>required rights - Zugriffsrechte<br></br>Berechtigung:"Auftragsbearbeitung Eigene" oder "Auftragsbearbeitung Client/Fremd"
        /// </remarks>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.GenerateOrderNumberResponse> RestoreAsync(this IOrder operations, int orderId, int clientId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The response is disposed after Body is taken; the result type is shared with
                // GenerateOrderNumbers.
                using var _result = await operations.RestoreWithHttpMessagesAsync(orderId, clientId, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Restores a batch order number if it would be rejected
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.GenerateOrderNumberResponse RestoreMultiple(this IOrder operations, string multipleOrderGuid)
            {
                // Blocking form of RestoreMultipleAsync. The batch is named by a guid string, as
                // in CancelMultiple.
                return operations.RestoreMultipleAsync(multipleOrderGuid).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Restores a batch order number if it would be rejected
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.GenerateOrderNumberResponse> RestoreMultipleAsync(this IOrder operations, string multipleOrderGuid, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Mirrors CancelMultipleAsync but returns the order number result instead of
                // nothing.
                using var _result = await operations.RestoreMultipleWithHttpMessagesAsync(multipleOrderGuid, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Removes stop flag and prints documents
        /// </summary>
        public static fenlaNex.Web.Api.V3.Models.SetCancellationStopResponse SetCancellationStop(this IOrder operations, fenlaNex.Web.Api.V3.Models.SetCancellationStopRequest request)
            {
                // Blocking form of SetCancellationStopAsync.
                return operations.SetCancellationStopAsync(request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Removes stop flag and prints documents
        /// </summary>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.SetCancellationStopResponse> SetCancellationStopAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.SetCancellationStopRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Body is the typed SetCancellationStopResponse, and it stays valid after
                // disposal.
                using var _result = await operations.SetCancellationStopWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Prepares the order and check all mandatory blocks and settings of each lo
        /// </summary>
        /// <remarks>
        /// Prepare an order and pre validation. <br></br>required rights - Zugriffsrechte<br></br>Berechtigung:"Auftragsbearbeitung Eigene" oder "Auftragsbearbeitung Client/Fremd"
        /// </remarks>
        public static object PrepareExternal(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderPrepareRequest request)
            {
                // Blocking form of PrepareExternalAsync. The result is typed object, so callers
                // must cast or inspect it themselves.
                return operations.PrepareExternalAsync(request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Prepares the order and check all mandatory blocks and settings of each lo
        /// </summary>
        /// <remarks>
        /// Prepare an order and pre validation. <br></br>required rights - Zugriffsrechte<br></br>Berechtigung:"Auftragsbearbeitung Eigene" oder "Auftragsbearbeitung Client/Fremd"
        /// </remarks>
        public static async System.Threading.Tasks.Task<object> PrepareExternalAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderPrepareRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Body is returned as object; any deserialization shape is decided by the
                // operations layer.
                using var _result = await operations.PrepareExternalWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Prepares the order and check all mandatory blocks and settings of each lo.
        /// </summary>
        public static object Prepare(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderPrepareRequest request)
            {
                // Blocking form of PrepareAsync. It takes the same request type as PrepareExternal
                // and also returns object.
                return operations.PrepareAsync(request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Prepares the order and check all mandatory blocks and settings of each lo.
        /// </summary>
        public static async System.Threading.Tasks.Task<object> PrepareAsync(this IOrder operations, fenlaNex.Web.Api.V3.Models.OrderPrepareRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // This calls a different operation from PrepareExternalAsync, although the
                // arguments and result type are identical.
                using var _result = await operations.PrepareWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Tells what can be done with the order an laboratory order: edit, copy, save, approve, pre-validate, checkin withcheckout, print, cancelby, cancel-bof, set-samples, restore
        /// </summary>
        /// <remarks>
        /// Read the state of an order and tells what can be done with the order. Reads he state of all laboratory orders.
        /// </remarks>
        public static fenlaNex.Web.Api.V3.Models.OrderStateResponse State(this IOrder operations, string orderId)
            {
                // Blocking form of StateAsync. orderId is a string here, unlike the int ids used
                // by the other order calls.
                return operations.StateAsync(orderId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Tells what can be done with the order an laboratory order: edit, copy, save, approve, pre-validate, checkin withcheckout, print, cancelby, cancel-bof, set-samples, restore
        /// </summary>
        /// <remarks>
        /// Read the state of an order and tells what can be done with the order. Reads he state of all laboratory orders.
        /// </remarks>
        public static async System.Threading.Tasks.Task<fenlaNex.Web.Api.V3.Models.OrderStateResponse> StateAsync(this IOrder operations, string orderId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The string id is forwarded unchanged; no conversion to or from int happens here.
                using var _result = await operations.StateWithHttpMessagesAsync(orderId, null, cancellationToken).ConfigureAwait(false);
                return _result.Body;
            }

        /// <summary>
        /// Saves the exporting document to the associated export order document
        /// </summary>
        public static void SaveExportOrderNotificationDocument(this IOrder operations, int labOrderId, fenlaNex.Web.Api.V3.Models.SaveExportOrderNotificationDocumentRequest request)
            {
                // Blocking form of SaveExportOrderNotificationDocumentAsync, with labOrderId first
                // and then the request.
                operations.SaveExportOrderNotificationDocumentAsync(labOrderId, request).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Saves the exporting document to the associated export order document
        /// </summary>
        public static async System.Threading.Tasks.Task SaveExportOrderNotificationDocumentAsync(this IOrder operations, int labOrderId, fenlaNex.Web.Api.V3.Models.SaveExportOrderNotificationDocumentRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.SaveExportOrderNotificationDocumentWithHttpMessagesAsync(labOrderId, request, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

        /// <summary>
        /// Get a laboranotey document by order- and service ids
        /// </summary>
        public static byte[] GetDocument(this IOrder operations, int orderId, int laboratoryOrderId, int orderItemId)
            {
                // Blocking form of GetDocumentAsync. The three int ids are positional and easy to
                // swap without a compile error.
                return operations.GetDocumentAsync(orderId, laboratoryOrderId, orderItemId).GetAwaiter().GetResult();
            }

        /// <summary>
        /// Get a laboranotey document by order- and service ids
        /// </summary>
        public static async System.Threading.Tasks.Task<byte[]> GetDocumentAsync(this IOrder operations, int orderId, int laboratoryOrderId, int orderItemId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The order of ids must match the operations signature: orderId,
                // laboratoryOrderId, orderItemId.
                using var _result = await operations.GetDocumentWithHttpMessagesAsync(orderId, laboratoryOrderId, orderItemId, null, cancellationToken).ConfigureAwait(false);
                // The byte array is already read into Body, so it survives disposal of the
                // response.
                return _result.Body;
            }

    }
}
