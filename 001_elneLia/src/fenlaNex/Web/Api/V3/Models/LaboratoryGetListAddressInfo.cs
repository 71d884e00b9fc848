using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_List_AddressInfo model definitions.</summary>
  public class LaboratoryGetListAddressInfo
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListAddressInfo" /> class.</summary>
    public LaboratoryGetListAddressInfo () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListAddressInfo" /> class.</summary>
    public LaboratoryGetListAddressInfo (string street = null, string houseNumber = null, string addressSupplement = null, string countryCode = null, string zip = null, string city = null)
    {
      // Each argument is optional and defaults to null; the private setters keep the address fixed
      // after construction.
      Street = street;
      HouseNumber = houseNumber;
      AddressSupplement = addressSupplement;
      CountryCode = countryCode;
      Zip = zip;
      City = city;
    }
    /// <summary>Gets  Street</summary>
    [JsonProperty(PropertyName = "Street")]
    public string Street { get; private set; }
    /// <summary>Gets  HouseNumber</summary>
    [JsonProperty(PropertyName = "HouseNumber")]
    public string HouseNumber { get; private set; }
    /// <summary>Gets  AddressSupplement</summary>
    [JsonProperty(PropertyName = "AddressSupplement")]
    public string AddressSupplement { get; private set; }
    /// <summary>Gets  CountryCode</summary>
    [JsonProperty(PropertyName = "CountryCode")]
    public string CountryCode { get; private set; }
    /// <summary>Gets  Zip</summary>
    [JsonProperty(PropertyName = "Zip")]
    public string Zip { get; private set; }
    /// <summary>Gets  City</summary>
    [JsonProperty(PropertyName = "City")]
    public string City { get; private set; }
  }
}
