#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Sender model whose Id is a non-nullable int, so a missing id reads as 0.
  /// UsesPatientInformation defaults to false.
  /// </summary>
  public class GetResultSender
  {
    /// <summary>
    /// Initializes a new instance of the GetResultSender class.
    /// </summary>
    public GetResultSender()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultSender class.
    /// </summary>
    public GetResultSender(int id = default(int), string fullname = default(string), bool usesPatientInformation = default(bool))
    {
        // Values are stored as given, and Fullname may be null.
        Id = id;
        Fullname = fullname;
        UsesPatientInformation = usesPatientInformation;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Fullname")]
    public string Fullname {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "UsesPatientInformation")]
    public bool UsesPatientInformation {get; set; }

  }
}
