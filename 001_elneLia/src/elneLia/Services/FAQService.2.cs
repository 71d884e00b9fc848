/*
 * Fetches the FAQ list and single FAQ entries through the shared API client on
 * AuthenticationService.Instance, deserialising the raw JSON body with Newtonsoft. Inside the try,
 * 403 and 401 throw token messages and other non-OK statuses throw the FAQ error. The catch around
 * them receives those exceptions too, so every failure reaches the caller as the FAQ error. The
 * one exception is when IsTaskCancelled reports true for it: then an empty result is returned
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Resources;
using Microsoft.Rest;

namespace elneLia.Services
{
    public class FAQService 
    {
        public async Task<ICollection<FaqGetListResponseEntry>> GetFaqListAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                HttpOperationResponse response = await AuthenticationService.Instance.ApiClient.Faq.GetListWithHttpMessagesAsync(1,int.MaxValue,null, cancellationToken);

	            switch (response.Response.StatusCode)
	            {
	                case HttpStatusCode.OK:
	                    // Only the Items of the deserialised list response are returned to the
	                    // caller.
	                    return (Newtonsoft.Json.JsonConvert.DeserializeObject<FaqGetListResponse>(await response.Response.Content.ReadAsStringAsync())).Items;

	                case HttpStatusCode.Forbidden:
	                    throw new Exception(AppResources.api_error_general_INVALID_TOKEN);

	                case HttpStatusCode.Unauthorized:
	                    throw new Exception(AppResources.api_error_general_NO_TOKEN);
		                    
		            default:
	                    throw new Exception(AppResources.api_error_faq_get_UNKNOWN_ERROR);
	            }
	        }
	        catch (Exception e)
	        {
	            Console.WriteLine(e);
	            // This catch also takes the status exceptions thrown above, so their token
	            // messages are replaced by the generic FAQ error.
	            if (!e.IsTaskCancelled())
	            {
	                throw new Exception(AppResources.api_error_faq_get_UNKNOWN_ERROR);
	            }
	            // An empty list is returned for a cancellation instead of an exception.
	            return new List<FaqGetListResponseEntry>();
	        }
        }

        public async Task<FaqGetResponse> GetFaqAsync(int id, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                HttpOperationResponse response = await AuthenticationService.Instance.ApiClient.Faq.GetWithHttpMessagesAsync(id,null,cancellationToken);
	            
                switch (response.Response.StatusCode)
	            {
	                case HttpStatusCode.OK:
	                    // The body is deserialised straight into the response type that is
	                    // returned.
	                    return Newtonsoft.Json.JsonConvert.DeserializeObject<FaqGetResponse>(await response.Response.Content.ReadAsStringAsync());

	                case HttpStatusCode.Forbidden:
	                    throw new Exception(AppResources.api_error_general_INVALID_TOKEN);

	                case HttpStatusCode.Unauthorized:
	                    throw new Exception(AppResources.api_error_general_NO_TOKEN);

		            default:
	                    throw new Exception(AppResources.api_error_faq_get_UNKNOWN_ERROR);
	            }
	        }
	        catch (Exception e)
	        {
	            Console.WriteLine(e);
	            if (!e.IsTaskCancelled())
	            {
	                throw new Exception(AppResources.api_error_faq_get_UNKNOWN_ERROR);
	            }
	            // A cancellation yields a new FaqGetResponse with default fields.
	            return new FaqGetResponse();
	        }
        }
    }
}
