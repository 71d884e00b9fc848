namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The list model for the registered senders.
    /// </summary>
    public partial class CustomerGetListFilterModel
    {
        /// <summary>
        /// Initializes a new instance of the CustomerGetListFilterModel class.
        /// </summary>
        public CustomerGetListFilterModel()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CustomerGetListFilterModel class.
        /// </summary>
        /// <param name="customerSortDirection">Default value: None .</param>
        /// <param name="customerSortColumn">Default value: Name .</param>
        public CustomerGetListFilterModel(int? currentPage = default(int?), int? itemsPerPage = default(int?), SortDirection customerSortDirection = SortDirection.None, CustomerSortFilterColumn customerSortColumn = CustomerSortFilterColumn.Name, System.Collections.Generic.IList<CustomerFilterSettings> filterSettings = default(System.Collections.Generic.IList<CustomerFilterSettings>))
        {
            // Paging values are nullable, so an unset page or page size is sent as null, not 0.
            CurrentPage = currentPage;
            ItemsPerPage = itemsPerPage;
            // Sorting defaults to SortDirection.None on the Name column.
            CustomerSortDirection = customerSortDirection;
            CustomerSortColumn = customerSortColumn;
            // FilterSettings may be null, meaning no filters are sent.
            FilterSettings = filterSettings;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "CurrentPage")]
        public int? CurrentPage { get; set; }

        [JsonProperty(PropertyName = "ItemsPerPage")]
        public int? ItemsPerPage { get; set; }

        [JsonProperty(PropertyName = "CustomerSortDirection")]
        public SortDirection CustomerSortDirection { get; set; }

        [JsonProperty(PropertyName = "CustomerSortColumn")]
        public CustomerSortFilterColumn CustomerSortColumn { get; set; }

        [JsonProperty(PropertyName = "FilterSettings")]
        public System.Collections.Generic.IList<CustomerFilterSettings> FilterSettings { get; set; }
    }
}
