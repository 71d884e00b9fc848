using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_List_ResponseEntry model definitions.</summary>
  public class LaboratoryGetListResponseEntry
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListResponseEntry" /> class.</summary>
    public LaboratoryGetListResponseEntry () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListResponseEntry" /> class.</summary>
    public LaboratoryGetListResponseEntry (int id = 0, string name = null, LaboratoryGetListAddressInfo address = null, LaboratoryGetListContactInfo contact = null)
    {
      // Id defaults to 0 when not given; Address and Contact may stay null.
      Id = id;
      Name = name;
      Address = address;
      Contact = contact;
    }
    /// <summary>Gets  Id</summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id { get; private set; }
    /// <summary>Gets  Name</summary>
    [JsonProperty(PropertyName = "Name")]
    public string Name { get; private set; }
    /// <summary>Gets  Address</summary>
    [JsonProperty(PropertyName = "Address")]
    public LaboratoryGetListAddressInfo Address { get; private set; }
    /// <summary>Gets  Contact</summary>
    [JsonProperty(PropertyName = "Contact")]
    public LaboratoryGetListContactInfo Contact { get; private set; }
  }
}
