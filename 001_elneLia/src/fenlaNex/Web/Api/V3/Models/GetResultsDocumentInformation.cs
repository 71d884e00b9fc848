#nullable enable
using System;
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Metadata of the newest document attached to a list entry. Id is a string, not an int, unlike
  /// the ids in the other models.
  /// </summary>
  public class GetResultsDocumentInformation
  {
    /// <summary>
    /// Initializes a new instance of the GetResultsDocumentInformation class.
    /// </summary>
    public GetResultsDocumentInformation()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultsDocumentInformation class.
    /// </summary>
    public GetResultsDocumentInformation(string id = default(string), string extension = default(string), DateTime? created = default(DateTime?), string title = default(string), bool isPrintingAllowed = default(bool), bool isFileAvailable = default(bool))
    {
        // Created is nullable. IsPrintingAllowed and IsFileAvailable fall back to false when the
        // payload omits them, so a missing flag reads as not allowed or not available.
        Id = id;
        Extension = extension;
        Created = created;
        Title = title;
        IsPrintingAllowed = isPrintingAllowed;
        IsFileAvailable = isFileAvailable;
    }

      /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Id")]
    public string Id {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Extension")]
    public string Extension {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Created")]
    public DateTime? Created {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Title")]
    public string Title {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "IsPrintingAllowed")]
    public bool IsPrintingAllowed {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "IsFileAvailable")]
    public bool IsFileAvailable {get; set; }

  }
}
