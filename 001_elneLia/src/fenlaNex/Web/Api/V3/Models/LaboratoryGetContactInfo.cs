using Newtonsoft.Json;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_ContactInfo model definitions.</summary>
  public class LaboratoryGetContactInfo
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetContactInfo" /> class.</summary>
    public LaboratoryGetContactInfo () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetContactInfo" /> class.</summary>
    public LaboratoryGetContactInfo (string website = null, string email = null, string phone = null, string fax = null, IList<LaboratoryGetInquiryTopic> inquiryTopics = null)
    {
      // Every field is set only here or by Json.NET through the private setters, so the contact
      // data can't be changed later through the public surface.
      Website = website;
      Email = email;
      Phone = phone;
      Fax = fax;
      // InquiryTopics is stored as given, so the caller's list stays shared with this instance.
      InquiryTopics = inquiryTopics;
    }
    /// <summary>Gets  Website</summary>
    [JsonProperty(PropertyName = "Website")]
    public string Website { get; private set; }
    /// <summary>Gets  Email</summary>
    [JsonProperty(PropertyName = "Email")]
    public string Email { get; private set; }
    /// <summary>Gets  Phone</summary>
    [JsonProperty(PropertyName = "Phone")]
    public string Phone { get; private set; }
    /// <summary>Gets  Fax</summary>
    [JsonProperty(PropertyName = "Fax")]
    public string Fax { get; private set; }
    /// <summary>Gets  InquiryTopics</summary>
    [JsonProperty(PropertyName = "InquiryTopics")]
    public IList<LaboratoryGetInquiryTopic> InquiryTopics { get; private set; }
  }
}
