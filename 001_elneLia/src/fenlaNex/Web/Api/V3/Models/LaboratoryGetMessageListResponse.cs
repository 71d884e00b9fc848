using Newtonsoft.Json;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete MessageListResponse model definitions.</summary>
  public class LaboratoryGetMessageListResponse
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetMessageListResponse" /> class.</summary>
    public LaboratoryGetMessageListResponse () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetMessageListResponse" /> class.</summary>
    public LaboratoryGetMessageListResponse (IList<LaboratoryGetMessageResponseEntry> entries = null)
    {
      // Entries is kept as given and may be null, which code reading it has to allow for.
      Entries = entries;
    }
    /// <summary>Gets or Sets Entries</summary>
    [JsonProperty(PropertyName = "Entries")]
    public IList<LaboratoryGetMessageResponseEntry> Entries { get; set; }
  }
}
