using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_SenderInfo model definitions.</summary>
  public class LaboratoryGetSenderInfo
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetSenderInfo" /> class.</summary>
    public LaboratoryGetSenderInfo () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetSenderInfo" /> class.</summary>
    public LaboratoryGetSenderInfo (int id = 0, string name = null)
    {
      // Id is publicly settable while Name has a private setter, so only the id can be changed
      // after construction.
      Id = id;
      Name = name;
    }
    /// <summary>Gets or Sets Id</summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id { get; set; }
    /// <summary>Gets  Name</summary>
    [JsonProperty(PropertyName = "Name")]
    public string Name { get; private set; }
  }
}
