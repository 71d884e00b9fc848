namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for VeterinaryOrder.
    /// </summary>
    public static partial class VeterinaryOrderExtensions
    {
            /// <summary>
            /// Loads a summary of information that is needed for editing a veterinary
            /// order.
            /// </summary>
            /// <remarks>
            /// You can call this method when editing an existing veterinary order
            /// (= when calling `[PATCH] api/v3/VeterinaryOrder/{veterinaryOrderId}`).
            /// This method can also be called prior to preparing a new veterinary order
            /// (in this case, pass 0 for the `veterinaryOrderId`) if you'd like to check
            /// if the user has the correct lab access state and access codes before
            /// continuing with the preparation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// The ID of the veterinary order. Pass a value of 0 if you want to get a
            /// summary for preparing a new veterinary order.
            /// </param>
            public static VeterinaryOrderEditSummaryResponse Get(this IVeterinaryOrder operations, int veterinaryOrderId)
            {
                // Blocks the calling thread until the asynchronous call finishes. GetResult
                // rethrows the original exception rather than wrapping it in an
                // AggregateException. On a thread with a synchronization context, such as a
                // Xamarin.Forms UI thread, prefer GetAsync.
                return operations.GetAsync(veterinaryOrderId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Loads a summary of information that is needed for editing a veterinary
            /// order.
            /// </summary>
            /// <remarks>
            /// You can call this method when editing an existing veterinary order
            /// (= when calling `[PATCH] api/v3/VeterinaryOrder/{veterinaryOrderId}`).
            /// This method can also be called prior to preparing a new veterinary order
            /// (in this case, pass 0 for the `veterinaryOrderId`) if you'd like to check
            /// if the user has the correct lab access state and access codes before
            /// continuing with the preparation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// The ID of the veterinary order. Pass a value of 0 if you want to get a
            /// summary for preparing a new veterinary order.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<VeterinaryOrderEditSummaryResponse> GetAsync(this IVeterinaryOrder operations, int veterinaryOrderId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The HTTP response wrapper is disposed as soon as the body has been read, so only
                // the deserialized body leaves this method. No custom headers are sent, because
                // null is passed for them. ConfigureAwait(false) keeps the continuation off the
                // caller's context, which lowers the risk of deadlock in the blocking Get wrapper.
                using (var _result = await operations.GetWithHttpMessagesAsync(veterinaryOrderId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned from inside the using block. The object stays usable
                    // after disposal because it is already deserialized.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Saves a veterinary order.
            /// </summary>
            /// <remarks>
            /// Regarding the data in the request:
            /// * In all cases, no sample barcodes may be in the request.
            /// * If you are editing an existing veterinary order and the request does not
            /// contain recipients, the recipients will be removed from the veterinary
            /// order.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// If you want to save changes to an existing veterinary order, pass the ID of
            /// that veterinary order. 
            /// </param>
            /// <param name='request'>
            /// The veterinary order data
            /// </param>
            public static void Save(this IVeterinaryOrder operations, int veterinaryOrderId, VeterinaryOrderEditRequest request)
            {
                // Blocks until the save completes. Nothing is returned, so a failure can only
                // surface as an exception from the request.
                operations.SaveAsync(veterinaryOrderId, request).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Saves a veterinary order.
            /// </summary>
            /// <remarks>
            /// Regarding the data in the request:
            /// * In all cases, no sample barcodes may be in the request.
            /// * If you are editing an existing veterinary order and the request does not
            /// contain recipients, the recipients will be removed from the veterinary
            /// order.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// If you want to save changes to an existing veterinary order, pass the ID of
            /// that veterinary order. 
            /// </param>
            /// <param name='request'>
            /// The veterinary order data
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task SaveAsync(this IVeterinaryOrder operations, int veterinaryOrderId, VeterinaryOrderEditRequest request, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.SaveWithHttpMessagesAsync(veterinaryOrderId, request, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Loads a detailed data for editing a veterinary order.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// The veterinary order ID.
            /// </param>
            public static VeterinaryOrderEditResponse Edit(this IVeterinaryOrder operations, int veterinaryOrderId)
            {
                // Blocking wrapper around EditAsync, with the same thread considerations as Get.
                return operations.EditAsync(veterinaryOrderId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Loads a detailed data for editing a veterinary order.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// The veterinary order ID.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<VeterinaryOrderEditResponse> EditAsync(this IVeterinaryOrder operations, int veterinaryOrderId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Disposes the response wrapper once the body has been taken. Null means no extra
                // request headers are sent.
                using (var _result = await operations.EditWithHttpMessagesAsync(veterinaryOrderId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Loads a detailed data for preparing a new veterinary order.
            /// </summary>
            /// <remarks>
            /// Regarding the request parameter:
            /// * If you need to cope with another customer's permissions (e.g. because
            /// you'd like to show the veterinary orders of an assistant), build up a
            /// request that's conform to the veterinary order preparation with multiple
            /// customer selection.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='request'>
            /// The preparation request.
            /// </param>
            public static PrepareVeterinaryOrderCustomerSelectionCollection Prepare(this IVeterinaryOrder operations, PrepareVeterinaryOrderCollection request)
            {
                // Blocking wrapper around PrepareAsync. The request object is forwarded unchanged.
                return operations.PrepareAsync(request).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Loads a detailed data for preparing a new veterinary order.
            /// </summary>
            /// <remarks>
            /// Regarding the request parameter:
            /// * If you need to cope with another customer's permissions (e.g. because
            /// you'd like to show the veterinary orders of an assistant), build up a
            /// request that's conform to the veterinary order preparation with multiple
            /// customer selection.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='request'>
            /// The preparation request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PrepareVeterinaryOrderCustomerSelectionCollection> PrepareAsync(this IVeterinaryOrder operations, PrepareVeterinaryOrderCollection request, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the deserialized body is returned. Status details and headers are discarded
                // along with the disposed response.
                using (var _result = await operations.PrepareWithHttpMessagesAsync(request, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Loads a detailed data for preparing a new veterinary order for a customer, so
            /// all given account codes are checked against the given customer.
            /// </summary>
            /// <remarks>
            /// * If the user should be able to go to the request page if some account
            /// codes are missing, add the `IsOrderingEnabled` query parameter to false.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='customerId'>
            /// The ID of the customer for which the preparation data should be loaded.
            /// </param>
            /// <param name='request'>
            /// Request for preparation for single customer.
            /// </param>
            public static PrepareVeterinaryOrderCustomerSelectionCollection PrepareForCustomer(this IVeterinaryOrder operations, int customerId, PrepareVeterinaryOrderCollection request)
            {
                // Blocking wrapper around PrepareForCustomerAsync. The customerId and request are
                // forwarded unchanged.
                return operations.PrepareForCustomerAsync(customerId, request).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Loads a detailed data for preparing a new veterinary order for a customer, so
            /// all given account codes are checked against the given customer.
            /// </summary>
            /// <remarks>
            /// * If the user should be able to go to the request page if some account
            /// codes are missing, add the `IsOrderingEnabled` query parameter to false.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='customerId'>
            /// The ID of the customer for which the preparation data should be loaded.
            /// </param>
            /// <param name='request'>
            /// Request for preparation for single customer.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PrepareVeterinaryOrderCustomerSelectionCollection> PrepareForCustomerAsync(this IVeterinaryOrder operations, int customerId, PrepareVeterinaryOrderCollection request, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Disposes the response after the body has been read. ConfigureAwait(false) keeps
                // the blocking wrapper usable from contexts that capture a synchronization
                // context.
                using (var _result = await operations.PrepareForCustomerWithHttpMessagesAsync(customerId, request, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Approves a veterinary order.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// The ID of the veterinary order.
            /// </param>
            /// <param name='request'>
            /// The veterinary order data
            /// </param>
            public static void Approve(this IVeterinaryOrder operations, int veterinaryOrderId, VeterinaryOrderEditRequest request)
            {
                // Blocks until approval completes. Failures are only reported through exceptions.
                operations.ApproveAsync(veterinaryOrderId, request).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Approves a veterinary order.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='veterinaryOrderId'>
            /// The ID of the veterinary order.
            /// </param>
            /// <param name='request'>
            /// The veterinary order data
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task ApproveAsync(this IVeterinaryOrder operations, int veterinaryOrderId, VeterinaryOrderEditRequest request, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.ApproveWithHttpMessagesAsync(veterinaryOrderId, request, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

    }
}
