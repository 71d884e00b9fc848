#nullable enable
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// One saved result filter of the user, made up of several typed items. Items may be null or
  /// empty, and an empty filter restricts nothing at this level.
  /// </summary>
  public class GetResultUserFilterInfo
  {
    /// <summary>
    /// Initializes a new instance of the GetResultUserFilterInfo class.
    /// </summary>
    public GetResultUserFilterInfo()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultUserFilterInfo class.
    /// </summary>
    public GetResultUserFilterInfo(int id = default(int), string name = default(string), bool isFavorite = default(bool), System.Collections.Generic.IList<GetResultUserFilterInfoItem> items = default(System.Collections.Generic.IList<GetResultUserFilterInfoItem>))
    {
        // Items is stored as the caller's list instance, not copied.
        Id = id;
        Name = name;
        IsFavorite = isFavorite;
        Items = items;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Name")]
    public string Name {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "IsFavorite")]
    public bool IsFavorite {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Items")]
    public System.Collections.Generic.IList<GetResultUserFilterInfoItem> Items {get; set; }

  }
}
