namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Liste von Mobilgeräte
    /// </summary>
    public partial class DeviceGetListResponse
    {
        /// <summary>
        /// Initializes a new instance of the DeviceGetListResponse class.
        /// </summary>
        public DeviceGetListResponse()
        {
            // Items stays null after this constructor, so callers must check for null before
            // enumerating it.
            CustomInit();
        }
        
        /// <summary>
        /// Initializes a new instance of the DeviceGetListResponse class.
        /// </summary>
        /// <param name="currentPage">Aktuell angeforderte Listenseite</param>
        /// <param name="itemsPerPage">Anzahl der Items die pro Listenseite zurückgegeben werden</param>
        /// <param name="totalItemsCount">Gesamt angefragte Anzahl</param>
        /// <param name="items">Enthält alle Mobilgeräte</param>
        public DeviceGetListResponse(int currentPage = default(int), int itemsPerPage = default(int), long totalItemsCount = default(long), IList<DeviceGetListResponseEntry> items = default(IList<DeviceGetListResponseEntry>))
        {
            // The paging properties have private setters, so this constructor and Json.NET
            // deserialisation are the only ways to set them.
            CurrentPage = currentPage;
            ItemsPerPage = itemsPerPage;
            // TotalItemsCount is a long while the page values are ints. With 45 items at 20 per
            // page, there are 3 pages.
            TotalItemsCount = totalItemsCount;
            // The list reference is stored directly, not copied.
            Items = items;
            // CustomInit runs last and can replace the values just assigned.
            CustomInit();
        }
        
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
    
        /// <summary>
        /// Aktuell angeforderte Listenseite
        /// </summary>
        [JsonProperty(PropertyName = "CurrentPage")]
        public int CurrentPage { get; private set; }
        
        /// <summary>
        /// Anzahl der Items die pro Listenseite
        /// zurückgegeben werden
        /// </summary>
        [JsonProperty(PropertyName = "ItemsPerPage")]
        public int ItemsPerPage { get; private set; }
        
        /// <summary>
        /// Gesamt angefragte Anzahl. Anhand des Wertes ergeben sich
        /// im Zusammenspiel des PageCounts die Paginierung
        /// </summary>
        [JsonProperty(PropertyName = "TotalItemsCount")]
        public long TotalItemsCount { get; private set; }
        
        /// <summary>
        /// Enthält alle Mobilgeräte
        /// </summary>
        [JsonProperty(PropertyName = "Items")]
        public IList<DeviceGetListResponseEntry> Items { get; private set; }
    }
}
