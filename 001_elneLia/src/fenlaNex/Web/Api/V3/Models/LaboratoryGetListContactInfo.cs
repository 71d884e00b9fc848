using Newtonsoft.Json;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_List_ContactInfo model definitions.</summary>
  public class LaboratoryGetListContactInfo
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListContactInfo" /> class.</summary>
    public LaboratoryGetListContactInfo () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListContactInfo" /> class.</summary>
    public LaboratoryGetListContactInfo (string email = null, string fax = null, string phone = null, string website = null, IList<LaboratoryGetInquiryTopic> inquiryTopic = null)
    {
      // Every field may be null, and after construction only Json.NET can change them through the
      // private setters.
      Email = email;
      Fax = fax;
      Phone = phone;
      Website = website;
      // This list is serialized as "InquiryTopic", while LaboratoryGetContactInfo uses
      // "InquiryTopics", so the two JSON shapes differ.
      InquiryTopic = inquiryTopic;
    }
    /// <summary>Gets  Email</summary>
    [JsonProperty(PropertyName = "Email")]
    public string Email { get; private set; }
    /// <summary>Gets  Fax</summary>
    [JsonProperty(PropertyName = "Fax")]
    public string Fax { get; private set; }
    /// <summary>Gets  Phone</summary>
    [JsonProperty(PropertyName = "Phone")]
    public string Phone { get; private set; }
    /// <summary>Gets  Website</summary>
    [JsonProperty(PropertyName = "Website")]
    public string Website { get; private set; }
    /// <summary>Gets  InquiryTopic</summary>
    [JsonProperty(PropertyName = "InquiryTopic")]
    public IList<LaboratoryGetInquiryTopic> InquiryTopic { get; private set; }
  }
}
