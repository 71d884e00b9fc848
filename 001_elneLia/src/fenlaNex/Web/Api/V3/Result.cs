/*
 * Exposes the result operations of the v3 API as thin wrappers. Each method pairs every argument
 * with its own parameter name through nameof. It then hands that, the matching route from
 * Routes.Result, a null body, the caller's custom headers and the cancellation token to the
 * client's SendAsync, and returns its task unchanged. No method validates, transforms or stores
 * anything, so building, sending and reading the request all happen in SendAsync. Methods with a
 * type argument ask for a response body of that type; the non-generic calls return only an
 * HttpOperationResponse. The only shared state is the client reference fixed by the constructor.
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
    /// Result operations.
    /// </summary>
    public partial class Result : IServiceOperations<FenlaNexAPIv3>, IResult
    {
        /// <summary>
        /// Initializes a new instance of the Result class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Result(FenlaNexAPIv3 client)
        {
            // A missing client is rejected here rather than at the first call, because every
            // operation dereferences Client with no further check. Without this, a null would
            // surface later as a NullReferenceException inside an operation.
            if (client == null)
            {
                // The name given to the exception is the constructor's parameter name, so the
                // caller sees which argument was null.
                throw new System.ArgumentNullException("client");
            }
            // Within the shown code Client is assigned only here. The private setter keeps code
            // outside the class from swapping the client, so all operations of one instance go
            // through the same client.
            Client = client;
        }

        /// <summary>
        /// Gets a reference to the FenlaNexAPIv3
        /// </summary>
        public FenlaNexAPIv3 Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetResultsResponse>> GetListWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), int? currentPage = default(int?), int? itemsPerPage = default(int?), ResultSortColumn? sortColumn = default(ResultSortColumn?), SortDirection? sortDirection = default(SortDirection?), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The keys are produced by nameof, so they are the parameter names exactly as written,
            // for example startDate, currentPage and itemsPerPage. Renaming a parameter therefore
            // changes the key sent for it. The nineteen named values follow the parameter order.
            // Whether null values such as an unset currentPage are sent or left out is decided by
            // SendAsync, not here. The body argument is null because every filter, paging and
            // sorting value is passed as a named value.
            return Client.SendAsync<GetResultsResponse>(Routes.Result.GetList, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(currentPage), currentPage), (nameof(itemsPerPage), itemsPerPage), (nameof(sortColumn), sortColumn), (nameof(sortDirection), sortDirection), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetResultResponse>> GetWithHttpMessagesAsync(int resultId, bool? markAsRead = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // resultId is a non-nullable int, so a value is always passed for it. markAsRead stays
            // null unless the caller sets it; this method adds no default of its own. The response
            // is read as GetResultResponse.
            return Client.SendAsync<GetResultResponse>(Routes.Result.Get, null, customHeaders, cancellationToken, (nameof(resultId), resultId), (nameof(markAsRead), markAsRead));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetResultCounterResponse>> GetCounterWithHttpMessagesAsync(System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), ResultArea? area = default(ResultArea?), string searchQuery = default(string), IList<int> patientIds = default(IList<int>), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), IList<int> senderIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes mostly the same filters as GetList, but some keys differ: the date range is
            // sent as startDateTime and endDateTime and the free text as searchQuery, not
            // startDate, endDate and query. There are no paging or sorting values. The parameter
            // order differs from GetList as well, so positional arguments cannot be carried over
            // between the list call and its count.
            return Client.SendAsync<GetResultCounterResponse>(Routes.Result.GetCounter, null, customHeaders, cancellationToken, (nameof(startDateTime), startDateTime), (nameof(endDateTime), endDateTime), (nameof(area), area), (nameof(searchQuery), searchQuery), (nameof(patientIds), patientIds), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds), (nameof(senderIds), senderIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetCumulativeValuesResponse>> GetCumulativeValuesWithHttpMessagesAsync(int resultId, int resultDataId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both identifiers are non-nullable ints, so neither can be omitted. They are sent
            // under the keys resultId and resultDataId.
            return Client.SendAsync<GetCumulativeValuesResponse>(Routes.Result.GetCumulativeValues, null, customHeaders, cancellationToken, (nameof(resultId), resultId), (nameof(resultDataId), resultDataId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetCumulativeResultsResponse>> GetCumulativeResultsWithHttpMessagesAsync(int resultId, System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), IList<string> requestIdents = default(IList<string>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only resultId is required. The optional date range uses the startDateTime and
            // endDateTime keys as in GetCounter. requestIdents is a list of strings passed as one
            // named value, and how it is encoded is left to SendAsync.
            return Client.SendAsync<GetCumulativeResultsResponse>(Routes.Result.GetCumulativeResults, null, customHeaders, cancellationToken, (nameof(resultId), resultId), (nameof(startDateTime), startDateTime), (nameof(endDateTime), endDateTime), (nameof(requestIdents), requestIdents));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<GetCumulativeResultsSection>>> GetCumulativeResultSectionsWithHttpMessagesAsync(int resultId, IList<string> analytIdents = default(IList<string>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response type is a list of GetCumulativeResultsSection rather than a wrapper
            // model, so the whole body is read as that list. analytIdents is sent under exactly
            // that spelling, since nameof copies the parameter name.
            return Client.SendAsync<IList<GetCumulativeResultsSection>>(Routes.Result.GetCumulativeResultSections, null, customHeaders, cancellationToken, (nameof(resultId), resultId), (nameof(analytIdents), analytIdents));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ResultGetDocument>> GetDocumentWithHttpMessagesAsync(int resultId, string documentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // documentId is a string and resultId an int. A null documentId is not checked here
            // and is passed on to SendAsync as it is. The response is read as ResultGetDocument;
            // DownloadDocument takes the same two arguments but asks for a Stream.
            return Client.SendAsync<ResultGetDocument>(Routes.Result.GetDocument, null, customHeaders, cancellationToken, (nameof(resultId), resultId), (nameof(documentId), documentId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<ResultGetDocumentsByResultId>> GetResultDocumentsByResultIdWithHttpMessagesAsync(int resultId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes only the result identifier and reads the response as
            // ResultGetDocumentsByResultId.
            return Client.SendAsync<ResultGetDocumentsByResultId>(Routes.Result.GetResultDocumentsByResultId, null, customHeaders, cancellationToken, (nameof(resultId), resultId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<System.IO.Stream>> DownloadDocumentWithHttpMessagesAsync(int resultId, string documentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes the same arguments and keys as GetDocument, but the type argument is
            // System.IO.Stream, so the response body is requested as a stream rather than as a
            // model object. This method neither reads nor closes that stream; it reaches the
            // caller inside the returned HttpOperationResponse.
            return Client.SendAsync<System.IO.Stream>(Routes.Result.DownloadDocument, null, customHeaders, cancellationToken, (nameof(resultId), resultId), (nameof(documentId), documentId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> DeleteAllWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the non-generic SendAsync, so the caller gets an HttpOperationResponse with no
            // typed body. The fifteen filter keys are those of GetList without currentPage,
            // itemsPerPage, sortColumn and sortDirection. Nothing here requires any filter to be
            // set: a call with all defaults hands SendAsync only null values, and what the service
            // deletes in that case is not decided in this class.
            return Client.SendAsync(Routes.Result.DeleteAllWithFilter, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<IList<int?>>> GetResultIdsWithFilterWithHttpMessagesAsync(int userId, IList<int> senderIds = default(IList<int>), string senderQuery = default(string), ResultCategoryFilter? categoryFilter = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), string searchQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // userId is the only required value. Several key names differ from the other filter
            // calls: the category is sent as categoryFilter instead of resultCategory, the date
            // range as startDateTime and endDateTime, and the free text as searchQuery. The
            // response is read as a list of nullable ints.
            return Client.SendAsync<IList<int?>>(Routes.Result.GetResultIdsWithFilter, null, customHeaders, cancellationToken, (nameof(userId), userId), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(categoryFilter), categoryFilter), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(startDateTime), startDateTime), (nameof(endDateTime), endDateTime), (nameof(searchQuery), searchQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(area), area), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsReadWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the same fifteen filter keys, in the same order, as DeleteAllWithFilter,
            // through the same non-generic SendAsync; only the route differs. The filter variants
            // of MarkAsUnread, MarkAsFavorite, MarkAsNotFavorite, MarkAsArchived and
            // MarkAsNotArchived repeat this list. Keeping them in step means changing all of them,
            // plus GetList, GetCounter and GetResultIdsWithFilter, where some names differ.
            return Client.SendAsync(Routes.Result.MarkAsReadWithFilter, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsReadWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The whole resultIds list is passed as a single named value. A null or empty list is
            // not rejected here; what it leads to depends on SendAsync and the service.
            return Client.SendAsync(Routes.Result.MarkAsRead, null, customHeaders, cancellationToken, (nameof(resultIds), resultIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsUnreadWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same filter keys and order as MarkAsReadWithFilter; only the route differs.
            return Client.SendAsync(Routes.Result.MarkAsUnreadWithFilter, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsUnreadWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes a list of result identifiers under the same resultIds key as MarkAsRead and
            // differs from it only in the route.
            return Client.SendAsync(Routes.Result.MarkAsUnread, null, customHeaders, cancellationToken, (nameof(resultIds), resultIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsFavoriteWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same filter keys and order as MarkAsReadWithFilter, sent to the favorite route.
            return Client.SendAsync(Routes.Result.MarkAsFavoriteWithFilter, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsFavoriteWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same resultIds key as MarkAsRead, sent to the favorite route.
            return Client.SendAsync(Routes.Result.MarkAsFavorite, null, customHeaders, cancellationToken, (nameof(resultIds), resultIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsNotFavoriteWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same filter keys and order as MarkAsReadWithFilter, sent to the route that clears
            // the favorite mark.
            return Client.SendAsync(Routes.Result.MarkAsNotFavoriteWithFilter, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsNotFavoriteWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same resultIds key as MarkAsRead, sent to the route that clears the favorite mark.
            return Client.SendAsync(Routes.Result.MarkAsNotFavorite, null, customHeaders, cancellationToken, (nameof(resultIds), resultIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsArchivedWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same filter keys and order as MarkAsReadWithFilter, sent to the archive route.
            return Client.SendAsync(Routes.Result.MarkAsArchivedWithFilter, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsArchivedWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same resultIds key as MarkAsRead, sent to the archive route.
            return Client.SendAsync(Routes.Result.MarkAsArchived, null, customHeaders, cancellationToken, (nameof(resultIds), resultIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsNotArchivedWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same filter keys and order as MarkAsReadWithFilter, sent to the route that clears
            // the archive mark.
            return Client.SendAsync(Routes.Result.MarkAsNotArchivedWithFilter, null, customHeaders, cancellationToken, (nameof(startDate), startDate), (nameof(endDate), endDate), (nameof(query), query), (nameof(resultCategory), resultCategory), (nameof(resultTypes), resultTypes), (nameof(patientIds), patientIds), (nameof(area), area), (nameof(senderIds), senderIds), (nameof(senderQuery), senderQuery), (nameof(materialIdents), materialIdents), (nameof(materialQuery), materialQuery), (nameof(testIdents), testIdents), (nameof(testQuery), testQuery), (nameof(laboratoryIds), laboratoryIds), (nameof(doctorIds), doctorIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsNotArchivedWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same resultIds key as MarkAsRead, sent to the route that clears the archive mark.
            return Client.SendAsync(Routes.Result.MarkAsNotArchived, null, customHeaders, cancellationToken, (nameof(resultIds), resultIds));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> MarkAsConfirmedWithHttpMessagesAsync(int resultId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike the other mark operations, this one takes a single resultId rather than a
            // list, and this class has no filter variant of it.
            return Client.SendAsync(Routes.Result.MarkAsConfirmed, null, customHeaders, cancellationToken, (nameof(resultId), resultId));
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<GetResultUserFiltersResponse>> UserFiltersWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The only call here with no named values at all. It sends the route, a null body, the
            // headers and the token, and reads the response as GetResultUserFiltersResponse.
            return Client.SendAsync<GetResultUserFiltersResponse>(Routes.Result.UserFilters, null, customHeaders, cancellationToken);
        }
    }
}
