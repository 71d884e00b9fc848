using Newtonsoft.Json;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_Response model definitions.</summary>
  public class LaboratoryGetResponse
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetResponse" /> class.</summary>
    public LaboratoryGetResponse () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetResponse" /> class.</summary>
    public LaboratoryGetResponse (LaboratoryGetAddressInfo address, LaboratoryGetContactInfo contact, IList<LaboratoryGetContactPersonInfo> contactPersons, IList<LaboratoryGetSenderInfo> senders,  string name = null)
    {
      // Name is optional, while address, contact, contactPersons and senders must be passed,
      // though null is allowed.
      Name = name;
      Address = address;
      Contact = contact;
      ContactPersons = contactPersons;
      Senders = senders;
    }
    /// <summary>Gets  Name</summary>
    [JsonProperty(PropertyName = "Name")]
    public string Name { get; private set; }
    /// <summary>Gets  Address</summary>
    [JsonProperty(PropertyName = "Address")]
    public LaboratoryGetAddressInfo Address { get; private set; }
    /// <summary>Gets  Contact</summary>
    [JsonProperty(PropertyName = "Contact")]
    public LaboratoryGetContactInfo Contact { get; private set; }
    /// <summary>Gets  ContactPersons</summary>
    [JsonProperty(PropertyName = "ContactPersons")]
    public IList<LaboratoryGetContactPersonInfo> ContactPersons { get; private set; }
    /// <summary>Gets  Senders</summary>
    [JsonProperty(PropertyName = "Senders")]
    public IList<LaboratoryGetSenderInfo> Senders { get; private set; }

    /// <summary>Perform complex validation that cannot not be enforced simply by OpenAPI/Swagger spec.</summary>
    public virtual void Validate()
    {
      // Only contact persons are checked; null entries are skipped, and a null list is allowed.
      if (ContactPersons != null) foreach (var item in ContactPersons)
          item?.Validate();
    }
  }
}
