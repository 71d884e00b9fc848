/*
 * Wraps the request endpoints of the V3 client: a paged, searchable list for one laboratory and a
 * single request by id. Before each call, the method writes the service's LanguageCode into the
 * argument object. It then forwards the values with DefaultHeaders and the token to
 * RequestWithBody, along with a mapper that gives 404 its own localized text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

using elneLia.Resources;

namespace elneLia.Services.Core
{
    public abstract class RequestServiceCore : WebApiServiceBase
    {
        #region Nested types

        private static readonly Func<int, string> Get_GetList_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Request_GetList_StatusCode_404,
                _ => null
            };

        /// <summary>
        /// The laboratory id is required, while search text and paging are optional. LanguageCode
        /// can be set but is overwritten by GetListCoreAsync.
        /// </summary>
        public sealed class GetListArgs : WebServiceMethodArgs
        {
            #region Constructors

            public GetListArgs(int laboratoryId, CancellationToken cancellationToken = default)
            {
                LaboratoryId = laboratoryId;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public int LaboratoryId { get; set; }

            public string SearchString { get; set; }

            public int? CurrentPage { get; set; }

            public int? ItemsPerPage { get; set; }

            public string LanguageCode { get; set; }

            #endregion

        }
        private static readonly Func<int, string> Get_Get_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Request_Get_StatusCode_404,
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

            public string LanguageCode { get; set; }

            #endregion

        }

        #endregion

        #region Methods (protected)

        protected Task<RequestGetListResponse> GetListCoreAsync(GetListArgs args)
        {
            // Any language the caller put in the arguments is replaced by the service's value,
            // changing the caller's args object in place. This assignment must come before the
            // client call, because that call reads args.LanguageCode.
            args.LanguageCode = LanguageCode;

            return RequestWithBody(
                args,
                ApiV3.Request.GetListWithHttpMessagesAsync(
                    args.LaboratoryId, args.SearchString, args.CurrentPage, args.ItemsPerPage, args.LanguageCode, DefaultHeaders, args.CancellationToken),
                Get_GetList_StatusCodeMessage);
        }

        protected Task<RequestGetResponse> GetCoreAsync(GetArgs args)
        {
            // Same overwrite as in the list call, so the language sent is always the service's,
            // whatever the caller set.
            args.LanguageCode = LanguageCode;

            return RequestWithBody(
                args,
                ApiV3.Request.GetWithHttpMessagesAsync(
                    args.Id, args.LanguageCode, DefaultHeaders, args.CancellationToken),
                Get_Get_StatusCodeMessage);
        }

        #endregion

    }

}
