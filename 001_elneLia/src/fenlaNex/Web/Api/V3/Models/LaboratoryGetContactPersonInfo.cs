using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_ContactPersonInfo model definitions.</summary>
  public class LaboratoryGetContactPersonInfo
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetContactPersonInfo" /> class.</summary>
    public LaboratoryGetContactPersonInfo () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetContactPersonInfo" /> class.</summary>
    public LaboratoryGetContactPersonInfo (int id, string name, string position, LaboratoryGetContactPersonContactInfo contact,  string fullname,  string title = null, string firstname = null, bool hasPicture = false, string pictureUrl = null)
    {
      // Id, name, position, contact and fullname have no defaults and must be passed explicitly,
      // though null is still accepted for the references.
      Id = id;
      Title = title;
      Firstname = firstname;
      Name = name;
      Position = position;
      // Contact may be null, so code reading Contact.Phone has to check it first.
      Contact = contact;
      // HasPicture and PictureUrl are set independently; nothing here keeps HasPicture true only
      // when a url is present.
      HasPicture = hasPicture;
      PictureUrl = pictureUrl;
      // Fullname is stored as given and isn't built from Title, Firstname and Name.
      Fullname = fullname;
    }
    /// <summary>Gets  Id</summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id { get; private set; }
    /// <summary>Gets  Title</summary>
    [JsonProperty(PropertyName = "Title")]
    public string Title { get; private set; }
    /// <summary>Gets  Firstname</summary>
    [JsonProperty(PropertyName = "Firstname")]
    public string Firstname { get; private set; }
    /// <summary>Gets  Name</summary>
    [JsonProperty(PropertyName = "Name")]
    public string Name { get; private set; }
    /// <summary>Gets  Position</summary>
    [JsonProperty(PropertyName = "Position")]
    public string Position { get; private set; }
    /// <summary>Gets  Contact</summary>
    [JsonProperty(PropertyName = "Contact")]
    public LaboratoryGetContactPersonContactInfo Contact { get; private set; }
    /// <summary>Gets  HasPicture</summary>
    [JsonProperty(PropertyName = "HasPicture")]
    public bool HasPicture { get; private set; }
    /// <summary>Gets  PictureUrl</summary>
    [JsonProperty(PropertyName = "PictureUrl")]
    public string PictureUrl { get; private set; }
    /// <summary>Gets  Fullname</summary>
    [JsonProperty(PropertyName = "Fullname")]
    public string Fullname { get; private set; }

    /// <summary>Perform complex validation that cannot not be enforced simply by OpenAPI/Swagger spec.</summary>
    public virtual void Validate()  { }
  }
}
