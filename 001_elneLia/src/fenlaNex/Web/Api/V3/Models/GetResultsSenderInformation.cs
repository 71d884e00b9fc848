#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Sender block of a list entry. It carries Lastname and SpecialField in addition to Fullname,
  /// and a missing Id reads as 0.
  /// </summary>
  public class GetResultsSenderInformation
  {
    /// <summary>
    /// Initializes a new instance of the GetResultsSenderInformation class.
    /// </summary>
    public GetResultsSenderInformation()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultsSenderInformation class.
    /// </summary>
    public GetResultsSenderInformation(int id = default(int), string lastname = default(string), string fullname = default(string), string specialField = default(string))
    {
        // Values are stored as given, and the strings may be null.
        Id = id;
        Lastname = lastname;
        Fullname = fullname;
        SpecialField = specialField;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Lastname")]
    public string Lastname {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Fullname")]
    public string Fullname {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "SpecialField")]
    public string SpecialField {get; set; }

  }
}
