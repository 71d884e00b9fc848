namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// PatientenResult:
    /// <br />Eine Liste von Patienten des aktuellen Kunden
    /// </summary>
    public class PatientGetListResponse
    {
        /// <summary>
        /// Initializes a new instance of the PatientGetListResponse class.
        /// </summary>
        public PatientGetListResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientGetListResponse class.
        /// </summary>
        /// <param name="currentPage">Die aktuell ausgelesene Seite</param>
        /// <param name="itemsPerPage">Anzahl pro seite (z.b. 20)</param>
        /// <param name="totalItemsCount">Gesammtanzahl der Objekte zu diesem
        /// Filter. Für paginierung benützen</param>
        /// <param name="items">Objekte der Seite</param>
        public PatientGetListResponse(int currentPage = default(int), int itemsPerPage = default(int), long totalItemsCount = default(long), IList<PatientGetListResponseEntry> items = default(IList<PatientGetListResponseEntry>))
        {
            // Paging values are copied as given; nothing here checks that CurrentPage times
            // ItemsPerPage fits inside TotalItemsCount.
            CurrentPage = currentPage;
            ItemsPerPage = itemsPerPage;
            // TotalItemsCount is a long and counts every match for the filter, not just this page.
            // Example: 45 items at 20 per page gives 3 pages.
            TotalItemsCount = totalItemsCount;
            // Items can be null when the JSON has no list, so callers should check before
            // enumerating it.
            Items = items;
        }

        /// <summary>
        /// Gets die aktuell ausgelesene Seite
        /// </summary>
        [JsonProperty(PropertyName = "CurrentPage")]
        public int CurrentPage { get; private set; }

        /// <summary>
        /// Gets anzahl pro seite (z.b. 20)
        /// </summary>
        [JsonProperty(PropertyName = "ItemsPerPage")]
        public int ItemsPerPage { get; private set; }

        /// <summary>
        /// Gets gesammtanzahl der Objekte zu diesem Filter. Für paginierung
        /// benützen
        /// </summary>
        [JsonProperty(PropertyName = "TotalItemsCount")]
        public long TotalItemsCount { get; private set; }

        /// <summary>
        /// Gets objekte der Seite
        /// </summary>
        [JsonProperty(PropertyName = "Items")]
        public IList<PatientGetListResponseEntry> Items { get; private set; }

    }
}
