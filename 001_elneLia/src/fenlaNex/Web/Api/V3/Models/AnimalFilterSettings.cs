namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Settings for filtering the animals.
    /// </summary>
    public partial class AnimalFilterSettings
    {
        /// <summary>
        /// Initializes a new instance of the AnimalFilterSettings class.
        /// </summary>
        public AnimalFilterSettings()
        {
            // This constructor leaves ColumnName and FilterType at their enum defaults. The other
            // constructor defaults them explicitly to Name and Equals.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AnimalFilterSettings class.
        /// </summary>
        public AnimalFilterSettings(AnimalSortFilterColumn columnName = AnimalSortFilterColumn.Name, FilterType filterType = Models.FilterType.Equals, string filterValue = default(string))
        {
            // Omitted arguments give a filter on Name with Equals and a null value.
            ColumnName = columnName;
            FilterType = filterType;
            FilterValue = filterValue;
            // CustomInit runs after assignment, so defaults it sets would replace these arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets column name
        /// </summary>
        [JsonProperty(PropertyName = "ColumnName")]
        public AnimalSortFilterColumn ColumnName { get; set; }

        /// <summary>
        /// Gets or sets type of filtering for the column
        /// </summary>
        [JsonProperty(PropertyName = "FilterType")]
        public FilterType FilterType { get; set; }

        /// <summary>
        /// Gets or sets filter value for the column
        /// </summary>
        [JsonProperty(PropertyName = "FilterValue")]
        public string FilterValue { get; set; }
    }
}
