#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Doctor block of a result list entry. Id is nullable, so a result without an assigned doctor
  /// can carry null instead of 0.
  /// </summary>
  public class GetResultsDoctorInformation
  {
    /// <summary>
    /// Initializes a new instance of the GetResultsDoctorInformation class.
    /// </summary>
    public GetResultsDoctorInformation()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultsDoctorInformation class.
    /// </summary>
    public GetResultsDoctorInformation(int? id = default(int?), string fullname = default(string))
    {
        // Both values are stored as given and may stay null.
        Id = id;
        Fullname = fullname;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Id")]
    public int? Id {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Fullname")]
    public string Fullname {get; set; }

  }
}
