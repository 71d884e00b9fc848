namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Filter settings for a customer list
    /// </summary>
    public partial class CustomerFilterSettings
    {
        /// <summary>
        /// Initializes a new instance of the CustomerFilterSettings class.
        /// </summary>
        public CustomerFilterSettings()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CustomerFilterSettings class.
        /// </summary>
        /// <param name="columnName">Filter column</param>
        /// <param name="filterType">Type of filter</param>
        /// <param name="filterValue">Value to compare</param>
        public CustomerFilterSettings(CustomerSortFilterColumn columnName = CustomerSortFilterColumn.Name, FilterType filterType = FilterType.Equals, string filterValue = default(string))
        {
            // Without arguments the filter is Name with FilterType.Equals, and the value to
            // compare stays null.
            ColumnName = columnName;
            FilterType = filterType;
            // FilterValue is free text. Its meaning depends on ColumnName and FilterType.
            FilterValue = filterValue;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets filter column
        /// </summary>
        [JsonProperty(PropertyName = "ColumnName")]
        public CustomerSortFilterColumn ColumnName { get; set; }

        /// <summary>
        /// Gets or sets type of filter
        /// </summary>
        [JsonProperty(PropertyName = "FilterType")]
        public FilterType FilterType { get; set; }

        /// <summary>
        /// Gets or sets value to compare
        /// </summary>
        [JsonProperty(PropertyName = "FilterValue")]
        public string FilterValue { get; set; }
    }
}
