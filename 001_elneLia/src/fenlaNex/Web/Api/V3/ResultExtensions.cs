namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Result.
    /// </summary>
    public static class ResultExtensions
    {
            /// <summary>
            /// Returns the requested results.
            /// </summary>
            /// <remarks>
            /// A more detailed explanation is available
            /// [here](#_retrieving_list_of_results).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied. The times are converted to local time in
            /// the patient registration's timezone (if any) before the filtering
            /// occurs. This setting is mutually exclusive with StartDateTime and
            /// EndDateTime
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied. The times are converted to local time in
            /// the patient registration's timezone (if any) before the filtering
            /// occurs. This setting is mutually exclusive with StartDateTime and
            /// EndDateTime
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - matches lab tests with
            /// multiple values, cumulative results and histograms. SingleValue -
            /// matches lab tests with only one value and samples. Sample - matches
            /// sample results (without any lab tests). Microbiology - matches
            /// microbiological analytic groups and results. USG - Array USG -
            /// Matches. patient USG (abdomen, eyes, echocardiography, thyreoidea,
            /// mammary, urinary, dopler).. Patient - Patient information record.
            /// Flowsheet - flowsheet without measurements. Cumulative - Cumulative
            /// Result with multiple dates each with multiple lab tests ECG - Patient
            /// ECG EKG results. Statistic - Results with [numeric statistical
            /// values](#_result_analyses).
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - lab tests with
            /// multiple values (MultipleValues + SingleValue = all lab tests).
            /// SingleValue - Lab tests with one value. SamplesWithoutTests - Samples
            /// (and empty lab test tubes) without lab tests. Microbiologies -
            /// Dewesoft - Dewesoft. Cumulative results. TextsForDoctor - Text
            /// Commentary for doctors. TextsForSender - Text commentary for senders.
            /// Documents - PDF (format) documents (files and integrations).
            /// Laboratories - Only laboratories. Bundle - Bundle lab test results.
            /// Urgent - Urgent lab test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient IDs to use to filter results by, only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only return results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='currentPage'>
            /// Current page or list of data. Default value is 1.
            /// </param>
            /// <param name='itemsPerPage'>
            /// The number of items displayed per page. Default is 100 elements per
            /// page.
            /// </param>
            /// <param name='sortColumn'>
            /// Sort by result data. If no parameter is sent, sorting will be done by
            /// default according to these fields: ReportDateTime, ResultFinalized,
            /// SampleArrived.
            /// </param>
            /// <param name='sortDirection'>
            /// Sorting direction in ascending or descending order. Default is
            /// descending
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static GetResultsResponse GetList(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), int? currentPage = default(int?), int? itemsPerPage = default(int?), ResultSortColumn? sortColumn = default(ResultSortColumn?), SortDirection? sortDirection = default(SortDirection?), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // GetAwaiter().GetResult() blocks the calling thread until the request completes.
                // It rethrows the original exception rather than an AggregateException, so callers
                // catch the same types as with GetListAsync. Run on the Xamarin.Forms UI thread,
                // it holds that thread for the whole round trip. The arguments must stay in
                // exactly the order GetListAsync declares them. Several neighbours share a type
                // (startDate and endDate, currentPage and itemsPerPage, laboratoryIds and
                // doctorIds), so a swap still compiles and silently filters on the wrong field.
                return operations.GetListAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, currentPage, itemsPerPage, sortColumn, sortDirection, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the requested results.
            /// </summary>
            /// <remarks>
            /// A more detailed explanation is available
            /// [here](#_retrieving_list_of_results).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied. The times are converted to local time in
            /// the patient registration's timezone (if any) before the filtering
            /// occurs. This setting is mutually exclusive with StartDateTime and
            /// EndDateTime
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied. The times are converted to local time in
            /// the patient registration's timezone (if any) before the filtering
            /// occurs. This setting is mutually exclusive with StartDateTime and
            /// EndDateTime
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - matches lab tests with
            /// multiple values, cumulative results and histograms. SingleValue -
            /// matches lab tests with only one value and samples. Sample - matches
            /// sample results (without any lab tests). Microbiology - matches
            /// microbiological analytic groups and results. USG - Array USG -
            /// Matches. patient USG (abdomen, eyes, echocardiography, thyreoidea,
            /// mammary, urinary, dopler).. Patient - Patient information record.
            /// Flowsheet - flowsheet without measurements. Cumulative - Cumulative
            /// Result with multiple dates each with multiple lab tests ECG - Patient
            /// ECG EKG results. Statistic - Results with [numeric statistical
            /// values](#_result_analyses).
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - lab tests with
            /// multiple values (MultipleValues + SingleValue = all lab tests).
            /// SingleValue - Lab tests with one value. SamplesWithoutTests - Samples
            /// (and empty lab test tubes) without lab tests. Microbiologies -
            /// Dewesoft - Dewesoft. Cumulative results. TextsForDoctor - Text
            /// Commentary for doctors. TextsForSender - Text commentary for senders.
            /// Documents - PDF (format) documents (files and integrations).
            /// Laboratories - Only laboratories. Bundle - Bundle lab test results.
            /// Urgent - Urgent lab test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient IDs to use to filter results by, only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only return results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='currentPage'>
            /// Current page or list of data. Default value is 1.
            /// </param>
            /// <param name='itemsPerPage'>
            /// The number of items displayed per page. Default is 100 elements per
            /// page.
            /// </param>
            /// <param name='sortColumn'>
            /// Sort by result data. If no parameter is sent, sorting will be done by
            /// default according to these fields: ReportDateTime, ResultFinalized,
            /// SampleArrived.
            /// </param>
            /// <param name='sortDirection'>
            /// Sorting direction in ascending or descending order. Default is
            /// descending
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetResultsResponse> GetListAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), int? currentPage = default(int?), int? itemsPerPage = default(int?), ResultSortColumn? sortColumn = default(ResultSortColumn?), SortDirection? sortDirection = default(SortDirection?), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) lets the remainder of this method resume without returning
                // to the caller's synchronization context. Because of that, the blocking GetList
                // can wait on this task from a UI thread without this method needing that thread
                // to finish. The null before the cancellation token leaves that optional argument
                // of GetListWithHttpMessagesAsync unset, and this wrapper offers no way to supply
                // it. startDate and endDate are forwarded exactly as given: a null is not replaced
                // here by the documented 2000-01-01 or 9999-12-31.
                using (var _result = await operations.GetListWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, currentPage, itemsPerPage, sortColumn, sortDirection, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                    // The return value is evaluated before the using block disposes the HTTP
                    // messages, so the deserialized Body is taken while they are still alive. Each
                    // call sends one request and returns one page. Reading every match means
                    // calling again with a higher currentPage, which this method never does on its
                    // own.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns one specific result's data.
            /// </summary>
            /// <remarks>
            /// An example call:
            /// `/api/3/results/12247?MarkAsRead=false` A file contained in a result
            /// can be requested by calling
            /// `/api/3/results/{resultId}/documents/{documentId}`, where resultId is
            /// the id in Nexus and documentId is the field containing the id of that
            /// document in Nexus. If the same ResultId and documentId are give
            /// twice, response will replace previously downloaded result and PDF
            /// files, so files can be synchronized from mobile device with this API.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result id
            /// </param>
            /// <param name='markAsRead'>
            /// Setting this to true will mark the specified results and the tests in
            /// the results as read.
            /// </param>
            public static GetResultResponse Get(this IResult operations, int resultId, bool? markAsRead = default(bool?))
            {
                // markAsRead is a nullable bool, and a null is forwarded as is, so leaving it out
                // is not the same as passing false. With true, the fetch itself changes read
                // state, so a later GetCounter can report fewer unread results. This blocks the
                // calling thread and cannot be cancelled, because it passes no token.
                return operations.GetAsync(resultId, markAsRead).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns one specific result's data.
            /// </summary>
            /// <remarks>
            /// An example call:
            /// `/api/3/results/12247?MarkAsRead=false` A file contained in a result
            /// can be requested by calling
            /// `/api/3/results/{resultId}/documents/{documentId}`, where resultId is
            /// the id in Nexus and documentId is the field containing the id of that
            /// document in Nexus. If the same ResultId and documentId are give
            /// twice, response will replace previously downloaded result and PDF
            /// files, so files can be synchronized from mobile device with this API.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result id
            /// </param>
            /// <param name='markAsRead'>
            /// Setting this to true will mark the specified results and the tests in
            /// the results as read.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetResultResponse> GetAsync(this IResult operations, int resultId, bool? markAsRead = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // resultId is forwarded without a range check. Zero or a negative id is sent to
                // the service unchanged.
                using (var _result = await operations.GetWithHttpMessagesAsync(resultId, markAsRead, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is taken before the using block disposes the HTTP messages, so the
                    // returned model stays valid afterwards.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns the total count of the results and user-unread results. This
            /// can be used to e.g. display unread notifications count or total count
            /// in the clients.
            /// </summary>
            /// <remarks>
            /// Filter parameters don't cause pagination.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDateTime'>
            /// Start date of the filter. Exclusive with startDate and endDate.
            /// </param>
            /// <param name='endDateTime'>
            /// End date of the filter. Exclusive with startDate and endDate.
            /// </param>
            /// <param name='area'>
            /// Area of the data.
            /// </param>
            /// <param name='searchQuery'>
            /// Searching text.
            /// </param>
            /// <param name='patientIds'>
            /// Filter result by patient ids. Also required if area is Deleted.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter result by result category. MultipleValues - lab tests with
            /// multiple values. SingleValue - Lab tests with one value. Sample -
            /// Samples (and empty lab test tubes) without lab tests. Microbiology -
            /// All microbiology (bacteriums, virus) results. USG - Array USG Matches.
            /// patient USG (abdomen, eyes, echocardiography, thyreoidea, mammary,
            /// urinary, dopler).. Patient - Patient information record. Flowsheet -
            /// flowsheet without measurements. Cumulative - Cumulative Result with
            /// multiple dates each with multiple lab tests ECG - Patient ECG EKG
            /// results. Statistic - Results with numeric statistical values.
            /// </param>
            /// <param name='resultTypes'>
            /// Filter result by result types. This is a bit-field enum, so you can
            /// match more than one using logic OR operator. MultipleValues - lab
            /// tests with multiple values (MultipleValues + SingleValue = all lab
            /// tests). SingleValue - Lab tests with one value. SamplesWithoutTests -
            /// Samples (and empty lab test tubes) without lab tests. Microbiologies -
            /// Dewesoft - Dewesoft. Cumulative results. TextsForDoctor - Text
            /// Commentary for doctors. TextsForSender - Text commentary for senders.
            /// Documents - PDF (format) documents (files and integrations).
            /// Laboratories - Only laboratories. Bundle - Bundle lab test results.
            /// Urgent - Urgent lab test results.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='senderIds'>
            /// Filter result by sender ids.
            /// </param>
            public static GetResultCounterResponse GetCounter(this IResult operations, System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), ResultArea? area = default(ResultArea?), string searchQuery = default(string), IList<int> patientIds = default(IList<int>), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), IList<int> senderIds = default(IList<int>))
            {
                // The parameter order differs from GetList: the dates come first, then area, then
                // searchQuery, which plays the role of query in GetList. The last three arguments
                // are laboratoryIds, doctorIds and senderIds, all IList<int> and adjacent.
                // Reordering any of them still compiles but counts against the wrong filter.
                return operations.GetCounterAsync(startDateTime, endDateTime, area, searchQuery, patientIds, resultCategory, resultTypes, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, senderIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the total count of the results and user-unread results. This
            /// can be used to e.g. display unread notifications count or total count
            /// in the clients.
            /// </summary>
            /// <remarks>
            /// Filter parameters don't cause pagination.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDateTime'>
            /// Start date of the filter. Exclusive with startDate and endDate.
            /// </param>
            /// <param name='endDateTime'>
            /// End date of the filter. Exclusive with startDate and endDate.
            /// </param>
            /// <param name='area'>
            /// Area of the data.
            /// </param>
            /// <param name='searchQuery'>
            /// Searching text.
            /// </param>
            /// <param name='patientIds'>
            /// Filter result by patient ids. Also required if area is Deleted.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter result by result category. MultipleValues - lab tests with
            /// multiple values. SingleValue - Lab tests with one value. Sample -
            /// Samples (and empty lab test tubes) without lab tests. Microbiology -
            /// All microbiology (bacteriums, virus) results. USG - Array USG Matches.
            /// patient USG (abdomen, eyes, echocardiography, thyreoidea, mammary,
            /// urinary, dopler).. Patient - Patient information record. Flowsheet -
            /// flowsheet without measurements. Cumulative - Cumulative Result with
            /// multiple dates each with multiple lab tests ECG - Patient ECG EKG
            /// results. Statistic - Results with numeric statistical values.
            /// </param>
            /// <param name='resultTypes'>
            /// Filter result by result types. This is a bit-field enum, so you can
            /// match more than one using logic OR operator. MultipleValues - lab
            /// tests with multiple values (MultipleValues + SingleValue = all lab
            /// tests). SingleValue - Lab tests with one value. SamplesWithoutTests -
            /// Samples (and empty lab test tubes) without lab tests. Microbiologies -
            /// Dewesoft - Dewesoft. Cumulative results. TextsForDoctor - Text
            /// Commentary for doctors. TextsForSender - Text commentary for senders.
            /// Documents - PDF (format) documents (files and integrations).
            /// Laboratories - Only laboratories. Bundle - Bundle lab test results.
            /// Urgent - Urgent lab test results.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='senderIds'>
            /// Filter result by sender ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetResultCounterResponse> GetCounterAsync(this IResult operations, System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), ResultArea? area = default(ResultArea?), string searchQuery = default(string), IList<int> patientIds = default(IList<int>), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), IList<int> senderIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The parameter comment says patientIds is required when area is Deleted, but
                // nothing here checks that rule. A Deleted area with a null patientIds list is
                // forwarded unchanged, and the outcome is up to the service.
                using (var _result = await operations.GetCounterWithHttpMessagesAsync(startDateTime, endDateTime, area, searchQuery, patientIds, resultCategory, resultTypes, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, senderIds, null, cancellationToken).ConfigureAwait(false))
                {
                    // The counter response is a single object with no paging parameters involved,
                    // so one call covers the whole filtered set.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Provides data to draw an x/y coordinate histogram
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result id of the displayed result
            /// </param>
            /// <param name='resultDataId'>
            /// ResultData id of a tested value in the result data.
            /// </param>
            public static GetCumulativeValuesResponse GetCumulativeValues(this IResult operations, int resultId, int resultDataId)
            {
                // resultId and resultDataId are both int and adjacent. Swapping them compiles and
                // asks for a different data point, or for none at all.
                return operations.GetCumulativeValuesAsync(resultId, resultDataId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Provides data to draw an x/y coordinate histogram
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result id of the displayed result
            /// </param>
            /// <param name='resultDataId'>
            /// ResultData id of a tested value in the result data.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetCumulativeValuesResponse> GetCumulativeValuesAsync(this IResult operations, int resultId, int resultDataId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Both ids are forwarded unchanged; this method does not check that resultDataId
                // belongs to resultId.
                using (var _result = await operations.GetCumulativeValuesWithHttpMessagesAsync(resultId, resultDataId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned model holds the values for the histogram and does not depend on
                    // the disposed HTTP messages.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves and parses cumulative result for the specified ResultId and
            /// returns list of cumulative result datas and additional data. Remember: Use GetCumulativeResults endpoint with sections param if you get DataType is CumulativeValue.. You need send sections parameter with or without specify any analytIdents
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// ResultId of a cumulative result.
            /// </param>
            /// <param name='startDateTime'>
            /// Time period start date.
            /// </param>
            /// <param name='endDateTime'>
            /// Time period end date.
            /// </param>
            /// <param name='requestIdents'>
            /// Comma seperated RequestIdents string collection. When specified,
            /// return only specified idents in the cumulative. By default it will
            /// include all requestIdent.
            /// </param>
            public static GetCumulativeResultsResponse GetCumulativeResults(this IResult operations, int resultId, System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), IList<string> requestIdents = default(IList<string>))
            {
                // requestIdents is passed on as a list. Nothing here joins it into the
                // comma-separated form the parameter comment mentions, and an empty list is
                // forwarded as empty rather than treated like null. startDateTime and endDateTime
                // are adjacent DateTime? values, so swapping them still compiles.
                return operations.GetCumulativeResultsAsync(resultId, startDateTime, endDateTime, requestIdents).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves and parses cumulative result for the specified ResultId and
            /// returns list of cumulative result datas and additional data. Remember: Use GetCumulativeResults endpoint with sections param if you get DataType is CumulativeValue.. You need send sections parameter with or without specify any analytIdents
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// ResultId of a cumulative result.
            /// </param>
            /// <param name='startDateTime'>
            /// Time period start date.
            /// </param>
            /// <param name='endDateTime'>
            /// Time period end date.
            /// </param>
            /// <param name='requestIdents'>
            /// Comma seperated RequestIdents string collection. When specified,
            /// return only specified idents in the cumulative. By default it will
            /// include all requestIdent.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetCumulativeResultsResponse> GetCumulativeResultsAsync(this IResult operations, int resultId, System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), IList<string> requestIdents = default(IList<string>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Nulls for the period bounds and for requestIdents are forwarded unchanged;
                // whatever default range or ident set applies is decided by the service, not here.
                using (var _result = await operations.GetCumulativeResultsWithHttpMessagesAsync(resultId, startDateTime, endDateTime, requestIdents, null, cancellationToken).ConfigureAwait(false))
                {
                    // The response is deserialized before disposal, so the returned object can be
                    // kept after the HTTP messages are gone.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves and parses cumulative result for the specified ResultId and
            /// returns by section list of cumulative result datas and additional
            /// data.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// ResultId of a cumulative result.
            /// </param>
            /// <param name='analytIdents'>
            /// Comma seperated ANALYTIDENTs string collection. When specified, return
            /// only specified idents in the cumulative. By default it will include
            /// all anlytIdent.
            /// </param>
            public static IList<GetCumulativeResultsSection> GetCumulativeResultSections(this IResult operations, int resultId, IList<string> analytIdents = default(IList<string>))
            {
                // analytIdents is forwarded as a list. A null and an empty list are sent
                // differently, so callers wanting every ident should pass null rather than an
                // empty list.
                return operations.GetCumulativeResultSectionsAsync(resultId, analytIdents).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves and parses cumulative result for the specified ResultId and
            /// returns by section list of cumulative result datas and additional
            /// data.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// ResultId of a cumulative result.
            /// </param>
            /// <param name='analytIdents'>
            /// Comma seperated ANALYTIDENTs string collection. When specified, return
            /// only specified idents in the cumulative. By default it will include
            /// all anlytIdent.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<GetCumulativeResultsSection>> GetCumulativeResultSectionsAsync(this IResult operations, int resultId, IList<string> analytIdents = default(IList<string>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The only inputs are the result id and the ident list; no date range applies to
                // the sectioned form, unlike GetCumulativeResults.
                using (var _result = await operations.GetCumulativeResultSectionsWithHttpMessagesAsync(resultId, analytIdents, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned directly as the response body. The caller receives
                    // whatever list the deserializer produced, with no copy or filtering here.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a single result document (not the result PDF). Actual
            /// document PDF or image file can be downloaded via the provided
            /// url/location. Documents can be anything from x-rays, ECG, EEG
            /// documents. A mobile device can show image PDF files, but HL7 PDFs
            /// typically need to be fetched to a server side where a rendering
            /// library is installed.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result that contains the document.
            /// </param>
            /// <param name='documentId'>
            /// Id of the document.
            /// </param>
            public static ResultGetDocument GetDocument(this IResult operations, int resultId, string documentId)
            {
                // documentId is a string while resultId is an int. A null or empty documentId is
                // not rejected here and is forwarded as is. This call returns the model describing
                // the document; the file bytes come from DownloadDocument, which returns a Stream.
                return operations.GetDocumentAsync(resultId, documentId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a single result document (not the result PDF). Actual
            /// document PDF or image file can be downloaded via the provided
            /// url/location. Documents can be anything from x-rays, ECG, EEG
            /// documents. A mobile device can show image PDF files, but HL7 PDFs
            /// typically need to be fetched to a server side where a rendering
            /// library is installed.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result that contains the document.
            /// </param>
            /// <param name='documentId'>
            /// Id of the document.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ResultGetDocument> GetDocumentAsync(this IResult operations, int resultId, string documentId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Both ids are forwarded unchanged; nothing here checks that the document belongs
                // to the given result.
                using (var _result = await operations.GetDocumentWithHttpMessagesAsync(resultId, documentId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Unlike DownloadDocumentAsync, the body here is a deserialized model, so
                    // disposing the response in the using block is harmless to it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a list of result documents by selected resultId.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result that contains the documents.
            /// </param>
            public static ResultGetDocumentsByResultId GetResultDocumentsByResultId(this IResult operations, int resultId)
            {
                // This blocks the calling thread until the document list arrives and offers no
                // cancellation.
                return operations.GetResultDocumentsByResultIdAsync(resultId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a list of result documents by selected resultId.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result that contains the documents.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ResultGetDocumentsByResultId> GetResultDocumentsByResultIdAsync(this IResult operations, int resultId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the result id is sent; there is no paging, so all documents of the result
                // come back in one response.
                using (var _result = await operations.GetResultDocumentsByResultIdWithHttpMessagesAsync(resultId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned model is independent of the HTTP messages disposed when the
                    // using block ends.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Downloads an image file from the result.  Samplicity allows for any
            /// number of files to be includes with a result. A result can include x-
            /// rays, ECG, EEG documents. Depending on the mobile device, the client
            /// can show the documents differently. A mobile device can show image
            /// PDF files, but HL7 PDFs typically need to be fetched to a server side
            /// where a rendering library is installed.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result that contains the document.
            /// </param>
            /// <param name='documentId'>
            /// Id of the document.
            /// </param>
            public static System.IO.Stream DownloadDocument(this IResult operations, int resultId, string documentId)
            {
                // This blocks the calling thread until the stream has been obtained, not until the
                // whole file has been read. The same ownership rule applies: the returned stream
                // belongs to the caller, who must dispose it. No cancellation token can be passed,
                // so the request runs with CancellationToken.None.
                return operations.DownloadDocumentAsync(resultId, documentId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Downloads an image file from the result.  Samplicity allows for any
            /// number of files to be includes with a result. A result can include x-
            /// rays, ECG, EEG documents. Depending on the mobile device, the client
            /// can show the documents differently. A mobile device can show image
            /// PDF files, but HL7 PDFs typically need to be fetched to a server side
            /// where a rendering library is installed.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// Result that contains the document.
            /// </param>
            /// <param name='documentId'>
            /// Id of the document.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<System.IO.Stream> DownloadDocumentAsync(this IResult operations, int resultId, string documentId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is deliberately left outside a using block because Body here is the
                // document's content stream, not a deserialized model. Disposing the whole
                // HttpOperationResponse would also dispose the HTTP response message and its
                // content. That would close the stream before the caller could read it.
                var _result = await operations.DownloadDocumentWithHttpMessagesAsync(resultId, documentId, null, cancellationToken).ConfigureAwait(false);
                // Only the request message is released. Disposing it leaves the response content,
                // which backs the returned stream, open and readable.
                _result.Request.Dispose();
                // The caller takes ownership of this stream and must dispose it when finished.
                // Nothing in this method closes it, and the HTTP response it came from is left
                // undisposed so the stream stays usable after this method returns.
                return _result.Body;
            }

            /// <summary>
            /// Deletes all the results for the the specified filters given with in
            /// the current user area.
            /// </summary>
            /// <remarks>
            /// A more detailed explanation is available
            /// [here](#_retrieving_list_of_results).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static void DeleteAllWithFilter(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // No filter is required by this method. A call that leaves every argument at its
                // default forwards all filters as null, and the service alone decides how wide the
                // deletion is. The argument order differs from GetList because there are no paging
                // or sort arguments: senderIds is followed directly by senderQuery. Arguments
                // copied from a GetList call therefore shift position.
                operations.DeleteAllWithFilterAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes all the results for the the specified filters given with in
            /// the current user area.
            /// </summary>
            /// <remarks>
            /// A more detailed explanation is available
            /// [here](#_retrieving_list_of_results).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteAllWithFilterAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The using block has no body because the operation returns no content; it exists
                // only to dispose the HTTP request and response messages. Success is signalled
                // solely by the await completing without an exception. Any exception from the call
                // propagates out of this method.
                using (var _result = await operations.DeleteAllWithFilterWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Retrieves all result Ids with string filter.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userId'>
            /// Id of the user doing the query.
            /// </param>
            /// <param name='senderIds'>
            /// Filter result by sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='categoryFilter'>
            /// Filter result by result category. MultipleValues - lab tests with
            /// multiple values. SingleValue - Lab tests with one value. Sample -
            /// Samples (and empty lab test tubes) without lab tests. Microbiology -
            /// All microbiology (bacteriums, virus) results. USG - Array USG Matches.
            /// patient USG (abdomen, eyes, echocardiography, thyreoidea, mammary,
            /// urinary, dopler).. Patient - Patient information record. Flowsheet -
            /// flowsheet without measurements. Cumulative - Cumulative Result with
            /// multiple dates each with multiple lab tests ECG - Patient ECG EKG
            /// results. Statistic - Results with numeric statistical values.
            /// </param>
            /// <param name='resultTypes'>
            /// Filter result by result types. This is a bit-field enum, so you can
            /// match more than one using logic OR operator. MultipleValues - lab
            /// tests with multiple values (MultipleValues + SingleValue = all lab
            /// tests). SingleValue - Lab tests with one value. SamplesWithoutTests -
            /// Samples (and empty lab test tubes) without lab tests. Microbiologies -
            /// Dewesoft - Dewesoft. Cumulative results. TextsForDoctor - Text
            /// Commentary for doctors. TextsForSender - Text commentary for senders.
            /// Documents - PDF (format) documents (files and integrations).
            /// Laboratories - Only laboratories. Bundle - Bundle lab test results.
            /// Urgent - Urgent lab test results.
            /// </param>
            /// <param name='patientIds'>
            /// Filter by spesific patient ids.
            /// </param>
            /// <param name='startDateTime'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDateTime'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='searchQuery'>
            /// Searching text.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='area'>
            /// Area of the desired data.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static IList<int?> GetResultIdsWithFilter(this IResult operations, int userId, IList<int> senderIds = default(IList<int>), string senderQuery = default(string), ResultCategoryFilter? categoryFilter = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), string searchQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> doctorIds = default(IList<int>))
            {
                // userId is the only required filter and comes first. The order then differs from
                // both GetList and GetCounter: senderIds and senderQuery lead, the category filter
                // is named categoryFilter, and area sits near the end just before doctorIds.
                // Reusing an argument list from another method here will misplace values that
                // share a type, such as senderIds and patientIds.
                return operations.GetResultIdsWithFilterAsync(userId, senderIds, senderQuery, categoryFilter, resultTypes, patientIds, startDateTime, endDateTime, searchQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, area, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves all result Ids with string filter.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userId'>
            /// Id of the user doing the query.
            /// </param>
            /// <param name='senderIds'>
            /// Filter result by sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='categoryFilter'>
            /// Filter result by result category. MultipleValues - lab tests with
            /// multiple values. SingleValue - Lab tests with one value. Sample -
            /// Samples (and empty lab test tubes) without lab tests. Microbiology -
            /// All microbiology (bacteriums, virus) results. USG - Array USG Matches.
            /// patient USG (abdomen, eyes, echocardiography, thyreoidea, mammary,
            /// urinary, dopler).. Patient - Patient information record. Flowsheet -
            /// flowsheet without measurements. Cumulative - Cumulative Result with
            /// multiple dates each with multiple lab tests ECG - Patient ECG EKG
            /// results. Statistic - Results with numeric statistical values.
            /// </param>
            /// <param name='resultTypes'>
            /// Filter result by result types. This is a bit-field enum, so you can
            /// match more than one using logic OR operator. MultipleValues - lab
            /// tests with multiple values (MultipleValues + SingleValue = all lab
            /// tests). SingleValue - Lab tests with one value. SamplesWithoutTests -
            /// Samples (and empty lab test tubes) without lab tests. Microbiologies -
            /// Dewesoft - Dewesoft. Cumulative results. TextsForDoctor - Text
            /// Commentary for doctors. TextsForSender - Text commentary for senders.
            /// Documents - PDF (format) documents (files and integrations).
            /// Laboratories - Only laboratories. Bundle - Bundle lab test results.
            /// Urgent - Urgent lab test results.
            /// </param>
            /// <param name='patientIds'>
            /// Filter by spesific patient ids.
            /// </param>
            /// <param name='startDateTime'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDateTime'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='searchQuery'>
            /// Searching text.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='area'>
            /// Area of the desired data.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<int?>> GetResultIdsWithFilterAsync(this IResult operations, int userId, IList<int> senderIds = default(IList<int>), string senderQuery = default(string), ResultCategoryFilter? categoryFilter = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), System.DateTime? startDateTime = default(System.DateTime?), System.DateTime? endDateTime = default(System.DateTime?), string searchQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Unlike GetList, this call takes no currentPage or itemsPerPage, so every
                // matching id comes back in one response.
                using (var _result = await operations.GetResultIdsWithFilterWithHttpMessagesAsync(userId, senderIds, senderQuery, categoryFilter, resultTypes, patientIds, startDateTime, endDateTime, searchQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, area, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                    // The element type is int?, so entries can be null by type. Callers feeding
                    // these ids into MarkAsRead, MarkAsArchived or the other list-based marks must
                    // drop nulls and convert to int first, since those take IList<int>. For
                    // example, { 12, null, 40 } becomes { 12, 40 }.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as read by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static void MarkAsReadWithFilter(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // This uses the same filter set and argument order as DeleteAllWithFilter. With
                // every argument left at its default, no filter is sent and the service decides
                // which results in the user's scope are marked. The call returns nothing; failure
                // shows up only as an exception.
                operations.MarkAsReadWithFilterAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as read by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsReadWithFilterAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The empty using block only disposes the HTTP messages. A completed await is the
                // only sign the marking succeeded.
                using (var _result = await operations.MarkAsReadWithFilterWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark results as read.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            public static void MarkAsRead(this IResult operations, IList<int> resultIds)
            {
                // resultIds is forwarded unchanged. A null list, an empty list or repeated ids are
                // not checked or de-duplicated here. Marking a result already read still sends a
                // request, because nothing here reads the current state first.
                operations.MarkAsReadAsync(resultIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark results as read.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsReadAsync(this IResult operations, IList<int> resultIds, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body of this call is empty; the using block exists only for disposal of the
                // HTTP messages.
                using (var _result = await operations.MarkAsReadWithHttpMessagesAsync(resultIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as unread by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static void MarkAsUnreadWithFilter(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // This is the reverse of MarkAsReadWithFilter with identical parameters and order.
                // Because nothing here requires a filter, a call with all defaults forwards only
                // nulls.
                operations.MarkAsUnreadWithFilterAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as unread by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsUnreadWithFilterAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Success or failure is known only from whether the await throws; no count of
                // changed results is returned.
                using (var _result = await operations.MarkAsUnreadWithFilterWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark results as unread.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            public static void MarkAsUnread(this IResult operations, IList<int> resultIds)
            {
                // resultIds is forwarded as given. Passing ids that are already unread still costs
                // a request, since no state is read beforehand.
                operations.MarkAsUnreadAsync(resultIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark results as unread.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsUnreadAsync(this IResult operations, IList<int> resultIds, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The using block disposes the HTTP messages; there is no response body to read.
                using (var _result = await operations.MarkAsUnreadWithHttpMessagesAsync(resultIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as favorite by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static void MarkAsFavoriteWithFilter(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // Favorite and not-favorite are separate operations rather than one toggle.
                // Callers must pick the method matching the state they want, because nothing here
                // inspects the current flag.
                operations.MarkAsFavoriteWithFilterAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as favorite by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsFavoriteWithFilterAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The call returns no content. The using block is only there to release the HTTP
                // request and response messages.
                using (var _result = await operations.MarkAsFavoriteWithFilterWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark results as favorite.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            public static void MarkAsFavorite(this IResult operations, IList<int> resultIds)
            {
                // Duplicates, nulls and empty lists in resultIds are not filtered here and reach
                // the service unchanged.
                operations.MarkAsFavoriteAsync(resultIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark results as favorite.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsFavoriteAsync(this IResult operations, IList<int> resultIds, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Completion without an exception is the only success signal.
                using (var _result = await operations.MarkAsFavoriteWithHttpMessagesAsync(resultIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as not favorite by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static void MarkAsNotFavoriteWithFilter(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // This uses the same filter parameters and order as MarkAsFavoriteWithFilter.
                // Leaving every argument at its default forwards no filter at all.
                operations.MarkAsNotFavoriteWithFilterAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as not favorite by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsNotFavoriteWithFilterAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The using block only disposes the HTTP messages; no body is read.
                using (var _result = await operations.MarkAsNotFavoriteWithFilterWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark results as not favorite.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            public static void MarkAsNotFavorite(this IResult operations, IList<int> resultIds)
            {
                // resultIds is forwarded unchanged, with no check for null, empty or repeated ids.
                operations.MarkAsNotFavoriteAsync(resultIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark results as not favorite.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsNotFavoriteAsync(this IResult operations, IList<int> resultIds, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Success is signalled only by the await finishing without throwing.
                using (var _result = await operations.MarkAsNotFavoriteWithHttpMessagesAsync(resultIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as archived by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static void MarkAsArchivedWithFilter(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // Archiving uses the same filter set as the other WithFilter marks. A call with
                // every argument defaulted forwards no filter and leaves the scope to the service.
                operations.MarkAsArchivedWithFilterAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as archived by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsArchivedWithFilterAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The empty using block releases the HTTP messages; the operation has no response
                // body.
                using (var _result = await operations.MarkAsArchivedWithFilterWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark results as archived.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            public static void MarkAsArchived(this IResult operations, IList<int> resultIds)
            {
                // resultIds is sent as given. Ids already archived are not skipped, because no
                // current state is read here.
                operations.MarkAsArchivedAsync(resultIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark results as archived.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsArchivedAsync(this IResult operations, IList<int> resultIds, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Failure surfaces only as an exception from the await.
                using (var _result = await operations.MarkAsArchivedWithHttpMessagesAsync(resultIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as unarchived by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            public static void MarkAsNotArchivedWithFilter(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>))
            {
                // This reverses MarkAsArchivedWithFilter with the same parameters and order, so
                // arguments can be copied between the two unchanged.
                operations.MarkAsNotArchivedWithFilterAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark all the results for the the specified filters given with in the
            /// specified result area as unarchived by current user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Earliest result creation date to include in response; defaults to
            /// 2000-01-01 if not supplied.
            /// </param>
            /// <param name='endDate'>
            /// Latest result creation date to include in response; defaults to
            /// 9999-12-31 if not supplied.
            /// </param>
            /// <param name='query'>
            /// A string intended to be compared with every piece of patient data, to
            /// find a match.
            /// </param>
            /// <param name='resultCategory'>
            /// Filter by result category. MultipleValues - All lab test. SingleValue
            /// - Only lab tests with one value. Sample - Just sample. Microbiology -
            /// All bacterial and microbial. USG - Ultrasound reporting. Patient -
            /// print patient. Flowsheet - flowshheet without measurements.
            /// Cumulative - Cumulative report.ECG - EKG report. Statistic - View with
            /// statistic values
            /// </param>
            /// <param name='resultTypes'>
            /// Filter by result types. This is a bit-field enum, so you can match
            /// more than one using logic OR operator. MultipleValues - All lab test.
            /// SingleValue - only lab tests with one value. SamplesWithoutTests -
            /// Just sample. Microbiologies - All bacterial and microbial. Dewesoft -
            /// Dewesoft. Cumulative - Cumulative report. TextsForDoctor - Special
            /// comments for doctors. TextsForSender - Special explanation for
            /// senders. Documents - Document in PDF format. Laboratories -
            /// Laboratory. Bundle - Package tests. Urgent - Emergency test results.
            /// </param>
            /// <param name='patientIds'>
            /// List of patient ids to use to filter results by. Only valid when area
            /// is not deleted. If area is specified as 'deleted', then the
            /// ofDeletedPatients - if supplied correct patient id(s) then results can
            /// be fetched. Only patient's own results and spesific laboratories
            /// results of deleted patient are returned.
            /// </param>
            /// <param name='area'>
            /// Will only delete results from specified result area.
            /// </param>
            /// <param name='senderIds'>
            /// If present, filter to results from specified sender ids.
            /// </param>
            /// <param name='senderQuery'>
            /// A string intended to be compared with every piece of sender data, to
            /// find a match.
            /// </param>
            /// <param name='materialIdents'>
            /// Filter by material idents.
            /// </param>
            /// <param name='materialQuery'>
            /// A string intended to be compared with every material, to find a
            /// match.
            /// </param>
            /// <param name='testIdents'>
            /// Filter by test idents.
            /// </param>
            /// <param name='testQuery'>
            /// A string intended to be compared with every test, to find a match.
            /// </param>
            /// <param name='laboratoryIds'>
            /// Filter result by laboratory ids.
            /// </param>
            /// <param name='doctorIds'>
            /// Filter by spesific doctor ids.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsNotArchivedWithFilterAsync(this IResult operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string query = default(string), ResultCategoryFilter? resultCategory = default(ResultCategoryFilter?), IList<ResultTypeFilterMask> resultTypes = default(IList<ResultTypeFilterMask>), IList<int> patientIds = default(IList<int>), ResultArea? area = default(ResultArea?), IList<int> senderIds = default(IList<int>), string senderQuery = default(string), IList<string> materialIdents = default(IList<string>), string materialQuery = default(string), IList<string> testIdents = default(IList<string>), string testQuery = default(string), IList<int> laboratoryIds = default(IList<int>), IList<int> doctorIds = default(IList<int>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The using block only disposes the HTTP messages; nothing is returned to the
                // caller.
                using (var _result = await operations.MarkAsNotArchivedWithFilterWithHttpMessagesAsync(startDate, endDate, query, resultCategory, resultTypes, patientIds, area, senderIds, senderQuery, materialIdents, materialQuery, testIdents, testQuery, laboratoryIds, doctorIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark results as not archived.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            public static void MarkAsNotArchived(this IResult operations, IList<int> resultIds)
            {
                // resultIds is forwarded unchanged, including a null or empty list.
                operations.MarkAsNotArchivedAsync(resultIds).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark results as not archived.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultIds'>
            /// List of ResultIds you would like to mark as read.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsNotArchivedAsync(this IResult operations, IList<int> resultIds, CancellationToken cancellationToken = default(CancellationToken))
            {
                // A completed await is the only indication the results were unarchived.
                using (var _result = await operations.MarkAsNotArchivedWithHttpMessagesAsync(resultIds, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Mark results as confirmed.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// ResultIds you would like to mark as confirmed.
            /// </param>
            public static void MarkAsConfirmed(this IResult operations, int resultId)
            {
                // Unlike the other marks, this takes a single int rather than a list, and there is
                // no filter-based variant. Confirming several results means one call, and one
                // request, per result.
                operations.MarkAsConfirmedAsync(resultId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark results as confirmed.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resultId'>
            /// ResultIds you would like to mark as confirmed.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MarkAsConfirmedAsync(this IResult operations, int resultId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // resultId is forwarded without a range check. The using block disposes the HTTP
                // messages, since there is no body to return.
                using (var _result = await operations.MarkAsConfirmedWithHttpMessagesAsync(resultId, null, cancellationToken).ConfigureAwait(false))
                {
                }
            }

            /// <summary>
            /// Returns total count results according to resultArea and user filters.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static GetResultUserFiltersResponse UserFilters(this IResult operations)
            {
                // This takes no filter arguments at all. It blocks the calling thread until the
                // counts arrive and cannot be cancelled.
                return operations.UserFiltersAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns total count results according to resultArea and user filters.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetResultUserFiltersResponse> UserFiltersAsync(this IResult operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the cancellation token is supplied, and the null leaves the optional
                // argument before it unset.
                using (var _result = await operations.UserFiltersWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned counts are taken from Body before disposal and remain valid
                    // afterwards.
                    return _result.Body;
                }
            }
    }
}
