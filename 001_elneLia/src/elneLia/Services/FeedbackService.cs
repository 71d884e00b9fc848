/*
 * Sets a fallback error message on the args in place and forwards them to the base create call.
 */
using elneLia.Services.Core;
using System.Threading.Tasks;

namespace elneLia.Services
{
    public class FeedbackService : FeedbackServiceCore
    {
        public async Task CreateFeedback(CreateArgs args)
        {
            args.UnknownErrorMessage = Resources.AppResources.Api_Error_Faq_Get_UnknownError;
            await CreateCoreAsync(args);
        }
    }
}
