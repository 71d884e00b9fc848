namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The list data used by senders.
    /// </summary>
    public partial class CustomerGetListResponse
    {
        /// <summary>
        /// Initializes a new instance of the CustomerGetListResponse class.
        /// </summary>
        public CustomerGetListResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CustomerGetListResponse class.
        /// </summary>
        public CustomerGetListResponse(int currentPage = default(int), int itemsPerPage = default(int), long totalItemsCount = default(long), System.Collections.Generic.IList<CustomerGetListResponseEntry> items = default(System.Collections.Generic.IList<CustomerGetListResponseEntry>))
        {
            // All four values have private setters, so this constructor and deserialization are
            // the only ways to set them.
            CurrentPage = currentPage;
            ItemsPerPage = itemsPerPage;
            // TotalItemsCount is a long and counts every match, while Items holds one page only.
            TotalItemsCount = totalItemsCount;
            // Items may be null when the service omits it.
            Items = items;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "CurrentPage")]
        public int CurrentPage { get; private set; }

        [JsonProperty(PropertyName = "ItemsPerPage")]
        public int ItemsPerPage { get; private set; }

        [JsonProperty(PropertyName = "TotalItemsCount")]
        public long TotalItemsCount { get; private set; }

        [JsonProperty(PropertyName = "Items")]
        public System.Collections.Generic.IList<CustomerGetListResponseEntry> Items { get; private set; }
    }
}
