using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_InquiryTopic model definitions.</summary>
  public class LaboratoryGetInquiryTopic
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetInquiryTopic" /> class.</summary>
    public LaboratoryGetInquiryTopic () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetInquiryTopic" /> class.</summary>
    public LaboratoryGetInquiryTopic (int id = 0, string email = null, string topic = null)
    {
      // All three properties are publicly settable, unlike most other laboratory models here.
      Id = id;
      Email = email;
      Topic = topic;
    }
    /// <summary>Gets  Id</summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id { get; set; }
    /// <summary>Gets  Email</summary>
    [JsonProperty(PropertyName = "Email")]
    public string Email { get; set; }
    /// <summary>Gets  Topic</summary>
    [JsonProperty(PropertyName = "Topic")]
    public string Topic { get; set; }
  }
}
