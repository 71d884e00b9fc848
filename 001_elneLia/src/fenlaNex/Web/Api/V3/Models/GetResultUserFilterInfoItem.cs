#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// One condition of a saved filter. Kind says how Value is to be read, and Value is always text,
  /// dates and ids included.
  /// </summary>
  public class GetResultUserFilterInfoItem
  {
    /// <summary>
    /// Initializes a new instance of the GetResultUserFilterInfoItem class.
    /// </summary>
    public GetResultUserFilterInfoItem()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultUserFilterInfoItem class.
    /// </summary>
    public GetResultUserFilterInfoItem(GetResultUserFilterInfoItemKind kind = GetResultUserFilterInfoItemKind.Category, string value = default(string))
    {
        // Kind defaults to Category, not to an Unknown member, so an item built without a kind
        // counts as a category filter.
        Kind = kind;
        Value = value;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Kind")]
    public GetResultUserFilterInfoItemKind Kind {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Value")]
    public string Value {get; set; }

  }
}
