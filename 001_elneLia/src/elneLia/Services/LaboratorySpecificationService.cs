/*
 * Loads the laboratory specifications for a laboratory, optionally filtered by a search string,
 * and single specifications by id, through the shared API client. JSON bodies are deserialised
 * with Newtonsoft and then copied into separate objects by a JSON round trip. The list method
 * handles failures itself: it logs them, shows an error popup unless IsTaskCancelled reports true,
 * and returns an empty list. The single method turns every failure into the generic specification
 * error, except cancellations, which return an empty response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Resources;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace elneLia.Services
{
	public class LaboratorySpecificationService
    {

	    public async Task<ICollection<LaboratorySpecification>> GetLaboratorySpecificationsAsync(int laboratoryId, string searchString = null,  CancellationToken cancellationToken = default(CancellationToken))
	    {
	        try
	        {
	            HttpOperationResponse response = await AuthenticationService.Instance.ApiClient.Request.GetListWithHttpMessagesAsync(laboratoryId, searchString, 1, int.MaxValue, null, null, cancellationToken);
		        switch (response.Response.StatusCode)
		        {
		            case HttpStatusCode.OK:
		                RequestGetListResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<RequestGetListResponse>(await response.Response.Content.ReadAsStringAsync());
			            // Items is turned into a List so that ConvertToRequests can copy it entry
			            // by entry.
			            return ConvertToRequests(result.Items.ToList());

		            case HttpStatusCode.Forbidden:
		                throw new Exception(AppResources.api_error_general_INVALID_TOKEN);

		            case HttpStatusCode.Unauthorized:
		                throw new Exception(AppResources.api_error_general_NO_TOKEN);
		            
		            case HttpStatusCode.NotFound:
		                throw new Exception(AppResources.api_error_laboratory_specifications_get_NOT_FOUND);

		            default:
		                throw new Exception(AppResources.api_error_laboratory_specifications_get_UNKNOWN_ERROR);
		        }
	        }
	        catch (Exception e)
	        {
	            Console.WriteLine(e);
				if (!e.IsTaskCancelled())
				{
					// The popup always shows the generic list error, whatever message was thrown
					// above, including the not-found one.
					await elneLia.Helpers.PopupUtils.ShowError(AppResources.api_error_laboratory_specifications_get_UNKNOWN_ERROR);
				}
	            // Converting an empty source just gives an empty list of LaboratorySpecification.
	            return ConvertToRequests(new List<RequestGetListRequest>());
	        }
	    }
	    
	    public async Task<RequestGetResponse> GetLaboratorySpecificationAsync(int laboratorySpecificationId, CancellationToken cancellationToken)
	    {
	        try
	        {
	            var response = await AuthenticationService.Instance.ApiClient.Request.GetWithHttpMessagesAsync(laboratorySpecificationId, null, null, cancellationToken);
		        switch (response.Response.StatusCode)
		        {
		            case HttpStatusCode.OK:		                
		                RequestGetResponse requestGetResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<RequestGetResponse>(await response.Response.Content.ReadAsStringAsync());
		                return ConvertToRequest(requestGetResponse);

		            case HttpStatusCode.Forbidden:
		                throw new Exception(AppResources.api_error_general_INVALID_TOKEN);

		            case HttpStatusCode.Unauthorized:
		                throw new Exception(AppResources.api_error_general_NO_TOKEN);
		            case HttpStatusCode.NotFound:
		                throw new Exception(AppResources.api_error_laboratory_specification_get_NOT_FOUND);

		            default:
		                throw new Exception(AppResources.api_error_laboratory_specification_get_UNKNOWN_ERROR);
		        }
	        }
	        catch (Exception e)
	        {
	            Console.WriteLine(e);
				if (!e.IsTaskCancelled())
				{
					// Here too the status messages thrown above are replaced by the generic
					// specification error.
					throw new Exception(AppResources.api_error_laboratory_specification_get_UNKNOWN_ERROR);
				}
	        }
	        // Reached only after a swallowed cancellation; the empty response goes through the
	        // same copy as a real one.
	        return ConvertToRequest(new RequestGetResponse());
	    }

	    /// <summary>
	    /// Copies each entry into the derived type with a JSON round trip, keeping the input order.
	    /// </summary>
	    private ICollection<LaboratorySpecification> ConvertToRequests(List<RequestGetListRequest> requests)
	    {
		    List<LaboratorySpecification> requestList = new List<LaboratorySpecification>();
		    
		    requests.ForEach((request => {
			    // Serialising and reading back copies every matching public property into a new
			    // LaboratorySpecification.
			    LaboratorySpecification converted = JsonConvert.DeserializeObject<LaboratorySpecification>(JsonConvert.SerializeObject(request));
			    // These five assignments overwrite the round-tripped values with the source's own
			    // references, so Aliases, for example, is the source's object rather than a copy.
			    converted.Aliases = request.Aliases;
			    converted.Id = request.Id;
			    converted.Ident = request.Ident;
			    converted.Name = request.Name;
			    converted.LaboratorySection = request.LaboratorySection;
			    requestList.Add(converted);
		    })); 
		    	    
		    return requestList;
	    }
	    
	    /// <summary>
	    /// Round-trips through JSON to produce a separate RequestGetResponse with the same
	    /// serialisable data.
	    /// </summary>
	    private RequestGetResponse ConvertToRequest(RequestGetResponse request)
	    {
		   return JsonConvert.DeserializeObject<RequestGetResponse>(JsonConvert.SerializeObject(request));
	    }

    }
}
