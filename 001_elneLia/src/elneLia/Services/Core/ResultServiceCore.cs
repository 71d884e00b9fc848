/*
 * Wraps the result endpoints of the version 3 API client in protected methods that a derived
 * service calls with a matching argument object. Each method reads its filter values, cancellation
 * token and the shared DefaultHeaders from the args. It passes the client call to RequestWithBody
 * when a response body is expected, or to Request for the six mark operations that only need a
 * success status. Those base helpers do the connectivity check, status handling and error mapping,
 * so the methods here only move arguments into place and, in two cases, add a custom 404 message.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

#nullable enable

namespace elneLia.Services.Core
{
    public abstract class ResultServiceCore : WebApiServiceBase
    {
        /// <summary>
        /// Passes all nineteen list filters by position, so their order must follow the generated
        /// client's parameter list, not the order of the properties in GetListArgs. Any filter left
        /// null is handed through as null.
        /// </summary>
        protected Task<GetResultsResponse> GetListCoreAsync(GetListArgs args)
            => RequestWithBody(args, ApiV3.Result.GetListWithHttpMessagesAsync(args.StartDate, args.EndDate, args.Query,
                args.ResultCategory, args.ResultTypes, args.PatientIds, args.Area, args.SenderIds, args.CurrentPage, args.ItemsPerPage,
                args.SortColumn, args.SortDirection, args.SenderQuery, args.MaterialIdents, args.MaterialQuery,
                args.TestIdents, args.TestQuery, args.LaboratoryIds, args.DoctorIds, DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// The lambda maps a 404 to a result-specific message and returns null for every other
        /// code. Those codes then fall through to args.GetStatusCodeMessage and the standard
        /// messages in the base class. MarkAsRead is forwarded as given, including null.
        /// </summary>
        protected Task<GetResultResponse> GetCoreAsync(GetArgs args)
            => RequestWithBody(args, ApiV3.Result.GetWithHttpMessagesAsync(args.ResultId, args.MarkAsRead, DefaultHeaders, args.CancellationToken),
                c => c == 404 ? AppResources.Result_Get_StatusCode_404 : null);

        /// <summary>
        /// Counter variant of the list query, with the same filter family minus paging and sorting.
        /// The client takes these filters in a different order (dates, Area and SearchQuery first,
        /// SenderIds last), so this argument list cannot be copied from the list call.
        /// </summary>
        protected Task<GetResultCounterResponse> GetCounterCoreAsync(GetCounterArgs args)
            => RequestWithBody(args, ApiV3.Result.GetCounterWithHttpMessagesAsync(args.StartDateTime, args.EndDateTime,
                args.Area, args.SearchQuery, args.PatientIds, args.ResultCategory, args.ResultTypes, args.SenderQuery,
                args.MaterialIdents, args.MaterialQuery, args.TestIdents, args.TestQuery, args.LaboratoryIds, args.DoctorIds,
                args.SenderIds, DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// Both ids come from the GetCumulativeValuesArgs constructor and neither is checked here.
        /// An unknown pair shows up only as a non-OK status, which the base class turns into an
        /// exception.
        /// </summary>
        protected Task<GetCumulativeValuesResponse> GetCumulativeValuesCoreAsync(GetCumulativeValuesArgs args)
            => RequestWithBody(args, ApiV3.Result.GetCumulativeValuesWithHttpMessagesAsync(args.ResultId, args.ResultDataId, DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// The optional date bounds and RequestIdents narrow the cumulative results; nulls are
        /// passed through unchanged.
        /// </summary>
        protected Task<GetCumulativeResultsResponse> GetCumulativeResultsCoreAsync(GetCumulativeResultsArgs args)
            => RequestWithBody(args, ApiV3.Result.GetCumulativeResultsWithHttpMessagesAsync(args.ResultId, args.StartDateTime, args.EndDateTime, args.RequestIdents, DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// As in GetCoreAsync, only a 404 gets a custom text here. DocumentId is passed as given,
        /// with no null or empty check.
        /// </summary>
        protected Task<ResultGetDocument> GetDocumentCoreAsync(GetDocumentArgs args)
            => RequestWithBody(args, ApiV3.Result.GetDocumentWithHttpMessagesAsync(args.ResultId, args.DocumentId, DefaultHeaders, args.CancellationToken),
                c => c == 404 ? AppResources.Result_GetDocument_StatusCode_404 : null);

        /// <summary>
        /// Each mark method sends the whole id list in one call through Request, which accepts 200
        /// or 204 and yields no value. An empty list is not rejected here.
        /// </summary>
        protected Task MarkAsReadCoreAsync(MarkAsReadArgs args)
            => Request(args, ApiV3.Result.MarkAsReadWithHttpMessagesAsync(args.ResultIds, DefaultHeaders, args.CancellationToken));

        protected Task MarkAsUnreadCoreAsync(MarkAsUnreadArgs args)
            => Request(args, ApiV3.Result.MarkAsUnreadWithHttpMessagesAsync(args.ResultIds, DefaultHeaders, args.CancellationToken));

        protected Task MarkAsFavoriteCoreAsync(MarkAsFavoriteArgs args)
            => Request(args, ApiV3.Result.MarkAsFavoriteWithHttpMessagesAsync(args.ResultIds, DefaultHeaders, args.CancellationToken));

        protected Task MarkAsNotFavoriteCoreAsync(MarkAsNotFavoriteArgs args)
            => Request(args, ApiV3.Result.MarkAsNotFavoriteWithHttpMessagesAsync(args.ResultIds, DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// Archiving and un-archiving follow the same pattern as the read and favorite pairs. Each
        /// call only sets one state, so reversing it needs the counterpart call.
        /// </summary>
        protected Task MarkAsArchivedCoreAsync(MarkAsArchivedArgs args)
            => Request(args, ApiV3.Result.MarkAsArchivedWithHttpMessagesAsync(args.ResultIds, DefaultHeaders, args.CancellationToken));

        protected Task MarkAsNotArchivedCoreAsync(MarkAsNotArchivedArgs args)
            => Request(args, ApiV3.Result.MarkAsNotArchivedWithHttpMessagesAsync(args.ResultIds, DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// Takes no filters; only the headers and the token are sent.
        /// </summary>
        protected Task<GetResultUserFiltersResponse> UserFiltersCoreAsync(UserFiltersArgs args)
            => RequestWithBody(args, ApiV3.Result.UserFiltersWithHttpMessagesAsync(DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// A fresh instance passes null for all nineteen filters until a caller sets them.
        /// </summary>
        public sealed class GetListArgs : WebServiceMethodArgs
        {
            /// <summary>
            /// The token is stored in the inherited property, where the base class reads it for the
            /// request and for the UI-test delay.
            /// </summary>
            public GetListArgs(CancellationToken cancellationToken = default) { CancellationToken = cancellationToken; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            public string? Query { get; set; }
            public ResultCategoryFilter? ResultCategory { get; set; }
            public IList<ResultTypeFilterMask>? ResultTypes { get; set; }
            public IList<int>? PatientIds { get; set; }
            public ResultArea? Area { get; set; }
            public IList<int>? SenderIds { get; set; }
            /// <summary>
            /// No range check happens here, so zero or negative paging values reach the server
            /// unchanged.
            /// </summary>
            public int? CurrentPage { get; set; }
            public int? ItemsPerPage { get; set; }
            public ResultSortColumn? SortColumn { get; set; }
            public SortDirection? SortDirection { get; set; }
            public string? SenderQuery { get; set; }
            public IList<string>? MaterialIdents { get; set; }
            public string? MaterialQuery { get; set; }
            public IList<string>? TestIdents { get; set; }
            public string? TestQuery { get; set; }
            public IList<int>? LaboratoryIds { get; set; }
            public IList<int>? DoctorIds { get; set; }
        }

        /// <summary>
        /// ResultId is the only value the constructor requires; MarkAsRead stays null unless set.
        /// </summary>
        public sealed class GetArgs : WebServiceMethodArgs
        {
            public GetArgs(int resultId, CancellationToken cancellationToken = default) { ResultId = resultId; CancellationToken = cancellationToken; }
            public int ResultId { get; set; }
            public bool? MarkAsRead { get; set; }
        }

        /// <summary>
        /// Holds the same filters as GetListArgs except paging and sorting. Its free-text filter is
        /// SearchQuery and its date bounds are StartDateTime and EndDateTime, so copying values
        /// between the two types needs explicit mapping.
        /// </summary>
        public sealed class GetCounterArgs : WebServiceMethodArgs
        {
            public GetCounterArgs(CancellationToken cancellationToken = default) { CancellationToken = cancellationToken; }
            public DateTime? StartDateTime { get; set; }
            public DateTime? EndDateTime { get; set; }
            public ResultArea? Area { get; set; }
            public string? SearchQuery { get; set; }
            public IList<int>? PatientIds { get; set; }
            public ResultCategoryFilter? ResultCategory { get; set; }
            public IList<ResultTypeFilterMask>? ResultTypes { get; set; }
            public string? SenderQuery { get; set; }
            public IList<string>? MaterialIdents { get; set; }
            public string? MaterialQuery { get; set; }
            public IList<string>? TestIdents { get; set; }
            public string? TestQuery { get; set; }
            public IList<int>? LaboratoryIds { get; set; }
            public IList<int>? DoctorIds { get; set; }
            public IList<int>? SenderIds { get; set; }
        }

        public sealed class GetCumulativeValuesArgs : WebServiceMethodArgs
        {
            /// <summary>
            /// The tuple assignment sets both ids in one statement; the token goes to the inherited
            /// property.
            /// </summary>
            public GetCumulativeValuesArgs(int resultId, int resultDataId, CancellationToken cancellationToken = default)
            { (ResultId, ResultDataId) = (resultId, resultDataId); CancellationToken = cancellationToken; }
            public int ResultId { get; set; }
            public int ResultDataId { get; set; }
        }

        /// <summary>
        /// Only the result id is required; the date bounds and RequestIdents remain null unless
        /// set.
        /// </summary>
        public sealed class GetCumulativeResultsArgs : WebServiceMethodArgs
        {
            public GetCumulativeResultsArgs(int resultId, CancellationToken cancellationToken = default)
            { ResultId = resultId; CancellationToken = cancellationToken; }
            public int ResultId { get; set; }
            public DateTime? StartDateTime { get; set; }
            public DateTime? EndDateTime { get; set; }
            public IList<string>? RequestIdents { get; set; }
        }

        /// <summary>
        /// With nullable analysis enabled, DocumentId is non-nullable, so the constructor is where
        /// it must receive its value.
        /// </summary>
        public sealed class GetDocumentArgs : WebServiceMethodArgs
        {
            public GetDocumentArgs(int resultId, string documentId, CancellationToken cancellationToken = default)
            { (ResultId, DocumentId) = (resultId, documentId); CancellationToken = cancellationToken; }
            public int ResultId { get; set; }
            public string DocumentId { get; set; }
        }

        /// <summary>
        /// The six mark argument classes share one shape but stay distinct types. This matters
        /// because WebApiServiceBase chooses its 401 logout behaviour by testing the runtime type
        /// of args. The list is stored by reference, so the caller's list is what gets sent.
        /// </summary>
        public sealed class MarkAsReadArgs : WebServiceMethodArgs
        {
            public MarkAsReadArgs(IList<int> resultIds, CancellationToken cancellationToken = default)
            { ResultIds = resultIds; CancellationToken = cancellationToken; }
            public IList<int> ResultIds { get; set; }
        }

        public sealed class MarkAsUnreadArgs : WebServiceMethodArgs
        {
            public MarkAsUnreadArgs(IList<int> resultIds, CancellationToken cancellationToken = default)
            { ResultIds = resultIds; CancellationToken = cancellationToken; }
            public IList<int> ResultIds { get; set; }
        }

        public sealed class MarkAsFavoriteArgs : WebServiceMethodArgs
        {
            public MarkAsFavoriteArgs(IList<int> resultIds, CancellationToken cancellationToken = default)
            { ResultIds = resultIds; CancellationToken = cancellationToken; }
            public IList<int> ResultIds { get; set; }
        }

        public sealed class MarkAsNotFavoriteArgs : WebServiceMethodArgs
        {
            public MarkAsNotFavoriteArgs(IList<int> resultIds, CancellationToken cancellationToken = default)
            { ResultIds = resultIds; CancellationToken = cancellationToken; }
            public IList<int> ResultIds { get; set; }
        }

        public sealed class MarkAsArchivedArgs : WebServiceMethodArgs
        {
            public MarkAsArchivedArgs(IList<int> resultIds, CancellationToken cancellationToken = default)
            { ResultIds = resultIds; CancellationToken = cancellationToken; }
            public IList<int> ResultIds { get; set; }
        }

        public sealed class MarkAsNotArchivedArgs : WebServiceMethodArgs
        {
            public MarkAsNotArchivedArgs(IList<int> resultIds, CancellationToken cancellationToken = default)
            { ResultIds = resultIds; CancellationToken = cancellationToken; }
            public IList<int> ResultIds { get; set; }
        }

        /// <summary>
        /// Carries only the cancellation token and the optional message hooks inherited from
        /// WebServiceMethodArgs.
        /// </summary>
        public sealed class UserFiltersArgs : WebServiceMethodArgs
        {
            public UserFiltersArgs(CancellationToken cancellationToken = default) { CancellationToken = cancellationToken; }
        }
    }
}
