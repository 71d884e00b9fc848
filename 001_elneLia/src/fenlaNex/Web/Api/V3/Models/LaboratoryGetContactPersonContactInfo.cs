using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_ContactPersonInfo_ContactInfo model definitions.</summary>
  public class LaboratoryGetContactPersonContactInfo
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetContactPersonContactInfo" /> class.</summary>
    public LaboratoryGetContactPersonContactInfo () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetContactPersonContactInfo" /> class.</summary>
    public LaboratoryGetContactPersonContactInfo (string phone = null, string fax = null)
    {
      // Both values may be null, and the private setters keep them fixed after construction.
      Phone = phone;
      Fax = fax;
    }
    /// <summary>Gets  Phone</summary>
    [JsonProperty(PropertyName = "Phone")]
    public string Phone { get; private set; }
    /// <summary>Gets  Fax</summary>
    [JsonProperty(PropertyName = "Fax")]
    public string Fax { get; private set; }
  }
}
