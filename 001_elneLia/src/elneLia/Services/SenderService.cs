/*
 * Passes sender lookup arguments straight to the core call, without setting a fallback error
 * message.
 */
using System.Threading.Tasks;

using elneLia.Services.Core;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services
{
    internal class SenderService : SenderServiceCore
    {
        public Task<GetSendersResponse> GetSenders(GetArgs args)
        {
            return this.GetCoreAsync(args);
        }
    }
}
