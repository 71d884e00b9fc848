/*
 * Sends a feedback request through the V3 client and returns a bodiless task via the base Request
 * helper. A mapper gives codes 204, 400 and 500 their own localized texts.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
namespace elneLia.Services.Core
{
    public abstract class FeedbackServiceCore : WebApiServiceBase
    {
        #region Nested types

        /// <summary>
        /// Maps three codes, 204, 400 and 500; any other code, such as 404, yields null.
        /// </summary>
        private static readonly Func<int, string> Get_Create_StatusCodeMessage = (c) =>
            c switch
            {
                204 => AppResources.Feedback_Create_StatusCode_204,
                400 => AppResources.Feedback_Create_StatusCode_400,
                500 => AppResources.Feedback_Create_StatusCode_500,
                _ => null
            };

        public sealed class CreateArgs : WebServiceMethodArgs
        {
            #region Constructors

            public CreateArgs(FeedbackRequest request, CancellationToken cancellationToken = default)
            {
                Request = request;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public FeedbackRequest Request { get; set; }

            #endregion

        }

        #endregion

        #region Methods (protected)

        /// <summary>
        /// The client call is invoked while the arguments are evaluated, before Request receives
        /// its task.
        /// </summary>
        protected Task CreateCoreAsync(CreateArgs args) =>
            Request(
                args,
                ApiV3.Feedback.CreateWithHttpMessagesAsync(
                    args.Request, DefaultHeaders, args.CancellationToken),
                Get_Create_StatusCodeMessage);

        #endregion

    }

}
