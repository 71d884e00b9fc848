#nullable enable
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Wrapper for the user's saved filters. UserFilters may be null when the payload omits it.
  /// </summary>
  public class GetResultUserFiltersResponse
  {
    /// <summary>
    /// Initializes a new instance of the GetResultUserFiltersResponse class.
    /// </summary>
    public GetResultUserFiltersResponse()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultUserFiltersResponse class.
    /// </summary>
    public GetResultUserFiltersResponse(System.Collections.Generic.IList<GetResultUserFilterInfo> userFilters = default(System.Collections.Generic.IList<GetResultUserFilterInfo>))
    {
        // The list is stored as the same instance it was given.
        UserFilters = userFilters;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "UserFilters")]
    public System.Collections.Generic.IList<GetResultUserFilterInfo> UserFilters {get; set; }

  }
}
