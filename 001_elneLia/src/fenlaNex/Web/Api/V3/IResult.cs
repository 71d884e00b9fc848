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
    public partial interface IResult
    {
        /// <summary>
        /// Returns the requested results.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='currentPage'>
        /// </param>
        /// <param name='itemsPerPage'>
        /// </param>
        /// <param name='sortColumn'>
        /// </param>
        /// <param name='sortDirection'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetResultsResponse>> GetListWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), int? currentPage = default(int?), int? itemsPerPage = default(int?), ResultSortColumn? sortColumn = default(ResultSortColumn?), SortDirection? sortDirection = default(SortDirection?), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns one specific result's data.
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='markAsRead'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetResultResponse>> GetWithHttpMessagesAsync(int resultId, bool? markAsRead = default(bool?), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns the total count of the results and user-unread results. This can be used to e.g.
        /// display unread notifications count or total count in the clients.
        /// </summary>
        /// <param name='startDateTime'>
        /// </param>
        /// <param name='endDateTime'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='searchQuery'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetResultCounterResponse>> GetCounterWithHttpMessagesAsync(System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), ResultArea? area = default(ResultArea?), string searchQuery = default(string), IList<int> patientIds = default(IList<int>), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), IList<int> senderIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Provides data to draw an x/y coordinate histogram
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='resultDataId'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetCumulativeValuesResponse>> GetCumulativeValuesWithHttpMessagesAsync(int resultId, int resultDataId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Retrieves and parses cumulative result for the specified ResultId and returns list of
        /// cumulative result datas and additional data. Remember: Use GetCumulativeResults endpoint
        /// with sections param if you get DataType is CumulativeValue.. You need send sections
        /// parameter with or without specify any analytIdents
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='startDateTime'>
        /// </param>
        /// <param name='endDateTime'>
        /// </param>
        /// <param name='requestIdents'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetCumulativeResultsResponse>> GetCumulativeResultsWithHttpMessagesAsync(int resultId, System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), IList<string> requestIdents = default(IList<string>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Retrieves and parses cumulative result for the specified ResultId and returns by section
        /// list of cumulative result datas and additional data.
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='analytIdents'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<IList<GetCumulativeResultsSection>>> GetCumulativeResultSectionsWithHttpMessagesAsync(int resultId, IList<string> analytIdents = default(IList<string>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns a single result document (not the result PDF). Actual document PDF or image file
        /// can be downloaded via the provided url/location. Documents can be anything from x-rays,
        /// ECG, EEG documents. A mobile device can show image PDF files, but HL7 PDFs typically
        /// need to be fetched to a server side where a rendering library is installed.
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='documentId'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<ResultGetDocument>> GetDocumentWithHttpMessagesAsync(int resultId, string documentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns a list of result documents by selected resultId.
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<ResultGetDocumentsByResultId>> GetResultDocumentsByResultIdWithHttpMessagesAsync(int resultId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Downloads an image file from the result. Samplicity allows for any number of files to be
        /// includes with a result. A result can include x- rays, ECG, EEG documents. Depending on
        /// the mobile device, the client can show the documents differently. A mobile device can
        /// show image PDF files, but HL7 PDFs typically need to be fetched to a server side where a
        /// rendering library is installed.
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='documentId'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<System.IO.Stream>> DownloadDocumentWithHttpMessagesAsync(int resultId, string documentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Deletes all the results for the the specified filters given with in the current user
        /// area.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> DeleteAllWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Retrieves all result Ids with string filter.
        /// </summary>
        /// <param name='userId'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='categoryFilter'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='startDateTime'>
        /// </param>
        /// <param name='endDateTime'>
        /// </param>
        /// <param name='searchQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<IList<int?>>> GetResultIdsWithFilterWithHttpMessagesAsync(int userId, IList<int> senderIds = default(IList<int>), string senderQuery = default(string), ResultCategoryFilter? categoryFilter = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), string searchQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark all the results for the the specified filters given with in the specified result
        /// area as read by current user.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsReadWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark results as read.
        /// </summary>
        /// <param name='resultIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsReadWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark all the results for the the specified filters given with in the specified result
        /// area as unread by current user.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsUnreadWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark results as unread.
        /// </summary>
        /// <param name='resultIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsUnreadWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark all the results for the the specified filters given with in the specified result
        /// area as favorite by current user.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsFavoriteWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark results as favorite.
        /// </summary>
        /// <param name='resultIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsFavoriteWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark all the results for the the specified filters given with in the specified result
        /// area as not favorite by current user.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsNotFavoriteWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark results as not favorite.
        /// </summary>
        /// <param name='resultIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsNotFavoriteWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark all the results for the the specified filters given with in the specified result
        /// area as archived by current user.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsArchivedWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark results as archived.
        /// </summary>
        /// <param name='resultIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsArchivedWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark all the results for the the specified filters given with in the specified result
        /// area as unarchived by current user.
        /// </summary>
        /// <param name='startDate'>
        /// </param>
        /// <param name='endDate'>
        /// </param>
        /// <param name='query'>
        /// </param>
        /// <param name='resultCategory'>
        /// </param>
        /// <param name='resultTypes'>
        /// </param>
        /// <param name='patientIds'>
        /// </param>
        /// <param name='area'>
        /// </param>
        /// <param name='senderIds'>
        /// </param>
        /// <param name='senderQuery'>
        /// </param>
        /// <param name='materialIdents'>
        /// </param>
        /// <param name='materialQuery'>
        /// </param>
        /// <param name='testIdents'>
        /// </param>
        /// <param name='testQuery'>
        /// </param>
        /// <param name='laboratoryIds'>
        /// </param>
        /// <param name='doctorIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsNotArchivedWithFilterWithHttpMessagesAsync(System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark results as not archived.
        /// </summary>
        /// <param name='resultIds'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsNotArchivedWithHttpMessagesAsync(IList<int> resultIds, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Mark results as confirmed.
        /// </summary>
        /// <param name='resultId'>
        /// </param>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        Task<HttpOperationResponse> MarkAsConfirmedWithHttpMessagesAsync(int resultId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns total count results according to resultArea and user filters.
        /// </summary>
        /// <param name='customHeaders'>
        /// The headers that will be added to request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        Task<HttpOperationResponse<GetResultUserFiltersResponse>> UserFiltersWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
