/*
 * Wraps the two news endpoints of the V3 client: a paged list with an optional dashboard filter,
 * and a single item by id. Both forward their arguments with DefaultHeaders and the token to
 * RequestWithBody. Each also supplies a mapper that gives 404 its own localized text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

using elneLia.Resources;

namespace elneLia.Services.Core
{
    public abstract class NewsServiceCore : WebApiServiceBase
    {
        #region Nested types

        /// <summary>
        /// Only 404 gets a message; other codes yield null.
        /// </summary>
        private static readonly Func<int, string> Get_GetList_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.News_GetList_StatusCode_404,
                _ => null
            };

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

            /// <summary>
            /// Optional flag, left null unless set. It is passed as the third list parameter, after
            /// the two paging values.
            /// </summary>
            public bool? ShowOnDashboardForm { get; set; }

            #endregion

        }

        /// <summary>
        /// A mapper separate from the list one, so a 404 on a single item reports the News_Get text
        /// instead of the list's.
        /// </summary>
        private static readonly Func<int, string> Get_Get_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.News_Get_StatusCode_404,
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

        #endregion

        #region Methods (protected)

        protected Task<NewsGetListResponse> GetListCoreAsync(GetListArgs args) =>
            RequestWithBody(
                args,
                ApiV3.News.GetListWithHttpMessagesAsync(
                    args.CurrentPage, args.ItemsPerPage, args.ShowOnDashboardForm, DefaultHeaders, args.CancellationToken),
                Get_GetList_StatusCodeMessage);

        /// <summary>
        /// The id is sent as given, and a 404 is described with the News_Get text.
        /// </summary>
        protected Task<NewsGetResponse> GetCoreAsync(GetArgs args) =>
            RequestWithBody(
                args,
                ApiV3.News.GetWithHttpMessagesAsync(
                    args.Id, DefaultHeaders, args.CancellationToken),
                Get_Get_StatusCodeMessage);

        #endregion

    }

}
