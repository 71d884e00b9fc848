/*
 * Wraps the paged FAQ list call of the V3 client, passing an optional page number and page size,
 * DefaultHeaders and the caller's token to RequestWithBody.
 */
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services.Core
{
    public abstract class FaqServiceCore : WebApiServiceBase
    {
        #region Nested types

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

            #endregion

        }

        #endregion

        #region Methods (protected)

        /// <summary>
        /// No status-code mapper is supplied. Both paging values may be null and are forwarded
        /// unchanged.
        /// </summary>
        protected Task<FaqGetListResponse> GetListCoreAsync(GetListArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Faq.GetListWithHttpMessagesAsync(
                    args.CurrentPage, args.ItemsPerPage, DefaultHeaders, args.CancellationToken));

        #endregion

    }

}
