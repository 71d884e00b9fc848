using Newtonsoft.Json;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>Abstract validation and deserialization class for concrete Labor_Get_List_Response model definitions.</summary>
  public class LaboratoryGetListResponse
  {
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListResponse" /> class.</summary>
    public LaboratoryGetListResponse () { }
    /// <summary>Initializes a new instance of the <see cref="LaboratoryGetListResponse" /> class.</summary>
    public LaboratoryGetListResponse (int currentPage = 0, int itemsPerPage = 0, long totalItemsCount = 0, IList<LaboratoryGetListResponseEntry> items = null)
    {
      // All four values have private setters and are fixed once the page is built; Items may be
      // null when none were passed.
      CurrentPage = currentPage;
      ItemsPerPage = itemsPerPage;
      // TotalItemsCount is a long while the page fields are int, so totals beyond the int range
      // still fit.
      TotalItemsCount = totalItemsCount;
      Items = items;
    }
    /// <summary>Gets  CurrentPage</summary>
    [JsonProperty(PropertyName = "CurrentPage")]
    public int CurrentPage { get; private set; }
    /// <summary>Gets  ItemsPerPage</summary>
    [JsonProperty(PropertyName = "ItemsPerPage")]
    public int ItemsPerPage { get; private set; }
    /// <summary>Gets  TotalItemsCount</summary>
    [JsonProperty(PropertyName = "TotalItemsCount")]
    public long TotalItemsCount { get; private set; }
    /// <summary>Gets  Items</summary>
    [JsonProperty(PropertyName = "Items")]
    public IList<LaboratoryGetListResponseEntry> Items { get; private set; }
  }
}
