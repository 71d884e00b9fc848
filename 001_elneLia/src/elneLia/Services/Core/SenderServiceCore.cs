/*
 * Exposes the sender listing endpoint of the version 3 client to derived services, returning the
 * response body through RequestWithBody with the shared headers and the token from GetArgs.
 */
using fenlaNex.Web.Api.V3.Models;
using System.Threading;
using System.Threading.Tasks;

namespace elneLia.Services.Core
{
    public abstract class SenderServiceCore : WebApiServiceBase
    {
        protected Task<GetSendersResponse> GetCoreAsync(GetArgs args)
            => RequestWithBody(args, ApiV3.Sender.GetWithHttpMessagesAsync(DefaultHeaders, args.CancellationToken));

        public sealed class GetArgs : WebServiceMethodArgs
        {
            public GetArgs(CancellationToken cancellationToken = default) { CancellationToken = cancellationToken; }
        }
    }
}
