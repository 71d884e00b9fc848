#nullable enable
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Wrapper for the result list response. Results may be null when the payload omits it, so
  /// readers should treat null like an empty list.
  /// </summary>
  public class GetResultsResponse
  {
    /// <summary>
    /// Initializes a new instance of the GetResultsResponse class.
    /// </summary>
    public GetResultsResponse()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultsResponse class.
    /// </summary>
    public GetResultsResponse(System.Collections.Generic.IList<GetResultsResultInfo> results = default(System.Collections.Generic.IList<GetResultsResultInfo>))
    {
        // The list passed in is stored as the same instance, not copied.
        Results = results;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Results")]
    public System.Collections.Generic.IList<GetResultsResultInfo> Results {get; set; }

  }
}
