/*
 * Wraps the laboratory endpoints of the V3 client: a sorted, paged laboratory list, a single
 * laboratory by id, sending a message, and reading one message or a message list. Each method
 * forwards the fields of its argument object, DefaultHeaders and the token to RequestWithBody, or
 * to Request for sending, which returns no body. Every call except the list supplies a mapper that
 * turns 404 into a per-endpoint localized text, and sending also maps 409. Argument classes set
 * only their required values in the constructor and leave optional ones null for the caller to
 * assign.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

using elneLia.Resources;

namespace elneLia.Services.Core
{
    public abstract class LaboratoryServiceCore : WebApiServiceBase
    {
        #region Nested types

        /// <summary>
        /// Paging and sort settings are all optional and start as null. SortColumn and
        /// SortDirection are separate properties, so one can be set without the other.
        /// </summary>
        public sealed class GetListArgs : WebServiceMethodArgs
        {
            #region Constructors

            public GetListArgs(CancellationToken cancellationToken = default)
            {
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public int? CurrentPage { get; set; }

            public int? ItemsPerPage { get; set; }

            public LaboratorySortColumn? SortColumn { get; set; }

            public SortDirection? SortDirection { get; set; }

            #endregion

        }

        /// <summary>
        /// Only 404 is mapped; other codes yield null.
        /// </summary>
        private static readonly Func<int, string> Get_Get_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Laboratory_Get_StatusCode_404,
                _ => null
            };

        public sealed class GetArgs : WebServiceMethodArgs
        {
            #region Constructors

            public GetArgs(int id, CancellationToken cancellationToken = default)
            {
                Id = id;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public int Id { get; set; }

            #endregion

        }

        /// <summary>
        /// Maps two codes, 404 and 409, each to its own text; any other code yields null.
        /// </summary>
        private static readonly Func<int, string> Get_SendMessage_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Laboratory_SendMessage_StatusCode_404,
                409 => AppResources.Laboratory_SendMessage_StatusCode_409,
                _ => null
            };

        public sealed class SendMessageArgs : WebServiceMethodArgs
        {
            #region Constructors

            public SendMessageArgs(LaboratorySendMessageRequest request, CancellationToken cancellationToken = default)
            {
                Request = request;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public LaboratorySendMessageRequest Request { get; set; }

            #endregion

        }

        private static readonly Func<int, string> Get_GetMessageList_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Laboratory_GetMessageList_StatusCode_404,
                _ => null
            };

        public sealed class GetMessageListArgs : WebServiceMethodArgs
        {
            #region Constructors

            /// <summary>
            /// The laboratory id is required and set here. ResultId stays null and is forwarded as
            /// null unless the caller assigns it.
            /// </summary>
            public GetMessageListArgs(int laboratoryId, CancellationToken cancellationToken = default)
            {
                LaboratoryId = laboratoryId;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public int LaboratoryId { get; set; }

            public int? ResultId { get; set; }

            #endregion

        }

        private static readonly Func<int, string> Get_GetMessage_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Laboratory_GetMessage_StatusCode_404,
                _ => null
            };

        public sealed class GetMessageArgs : WebServiceMethodArgs
        {
            #region Constructors

            public GetMessageArgs(int id, CancellationToken cancellationToken = default)
            {
                Id = id;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public int Id { get; set; }

            #endregion

        }

        #endregion

        #region Methods (protected)

        /// <summary>
        /// This is the only one of the five methods that passes no status-code mapper.
        /// </summary>
        protected Task<LaboratoryGetListResponse> GetListCoreAsync(GetListArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Laboratory.GetListWithHttpMessagesAsync(
                    args.CurrentPage, args.ItemsPerPage, args.SortColumn, args.SortDirection, DefaultHeaders, args.CancellationToken));

        protected Task<LaboratoryGetResponse> GetCoreAsync(GetArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Laboratory.GetWithHttpMessagesAsync(
                    args.Id, DefaultHeaders, args.CancellationToken),
                Get_Get_StatusCodeMessage);

        /// <summary>
        /// Returns a bodiless task through Request rather than RequestWithBody, because this call
        /// has no response model.
        /// </summary>
        protected Task SendMessageCoreAsync(SendMessageArgs args) =>
            Request(
                args,
                ApiV3.Laboratory.SendMessageWithHttpMessagesAsync(
                    args.Request, DefaultHeaders, args.CancellationToken),
                Get_SendMessage_StatusCodeMessage);

        /// <summary>
        /// Both ids go to the client in this order: the laboratory id first, then the optional
        /// result id.
        /// </summary>
        protected Task<LaboratoryGetMessageListResponse> GetMessageListCoreAsync(GetMessageListArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Laboratory.GetMessageListWithHttpMessagesAsync(
                    args.LaboratoryId, args.ResultId, DefaultHeaders, args.CancellationToken),
                Get_GetMessageList_StatusCodeMessage);

        /// <summary>
        /// Takes a single message id but returns the same response type as the message list call.
        /// </summary>
        protected Task<LaboratoryGetMessageListResponse> GetMessageCoreAsync(GetMessageArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Laboratory.GetMessageWithHttpMessagesAsync(
                    args.Id, DefaultHeaders, args.CancellationToken),
                Get_GetMessage_StatusCodeMessage);

        #endregion

    }

}
