using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_AddressInfo model definitions.</summary>
  public class LaboratoryGetAddressInfo
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetAddressInfo" /> class.</summary>
    public LaboratoryGetAddressInfo () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetAddressInfo" /> class.</summary>
    public LaboratoryGetAddressInfo (string street = null, string zip = null, string city = null, string houseNumber = null)
    {
      // Street, Zip and City have private setters, so after construction only this constructor or
      // Json.NET can fill them, while HouseNumber stays publicly writable.
      Street = street;
      Zip = zip;
      City = city;
      HouseNumber = houseNumber;
    }
    /// <summary>Gets  Street</summary>
    [JsonProperty(PropertyName = "Street")]
    public string Street { get; private set; }
    /// <summary>Gets  Zip</summary>
    [JsonProperty(PropertyName = "Zip")]
    public string Zip { get; private set; }
    /// <summary>Gets  City</summary>
    [JsonProperty(PropertyName = "City")]
    public string City { get; private set; }
    /// <summary>Gets Or Sets HouseNumber</summary>
    [JsonProperty(PropertyName = "HouseNumber")]
    public string HouseNumber { get; set; }
  }
}
