namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// One page of action tracking entries. TotalCount counts all matches, Items only this page, so
    /// TotalCount can be larger than Items.Count.
    /// </summary>
    public class PaginatedListActionTrackingEntry
    {
        /// <summary>
        /// Initializes a new instance of the PaginatedListActionTrackingEntry
        /// class.
        /// </summary>
        public PaginatedListActionTrackingEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PaginatedListActionTrackingEntry
        /// class.
        /// </summary>
        public PaginatedListActionTrackingEntry(long totalCount, IList<ActionTrackingEntry> items, long? offset = default(long?), long? limit = default(long?))
        {
            // Offset and Limit are nullable, so a missing value in the JSON stays null instead of
            // turning into 0.
            Offset = offset;
            Limit = limit;
            // TotalCount and Items have no defaults in this constructor, so a caller must give
            // both, even if the list is empty.
            TotalCount = totalCount;
            Items = items;
        }

        /// <summary>
        /// Gets offset
        /// </summary>
        [JsonProperty(PropertyName = "Offset")]
        public long? Offset { get; private set; }

        /// <summary>
        /// Gets limit
        /// </summary>
        [JsonProperty(PropertyName = "Limit")]
        public long? Limit { get; private set; }

        /// <summary>
        /// Gets total count
        /// </summary>
        [JsonProperty(PropertyName = "TotalCount")]
        public long TotalCount { get; private set; }

        /// <summary>
        /// Gets items
        /// </summary>
        [JsonProperty(PropertyName = "Items")]
        public IList<ActionTrackingEntry> Items { get; private set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A missing Items list is allowed and counts as valid; only the entries that are there
            // get checked.
            if (Items != null)
            {
                foreach (var element in Items)
                {
                    // Null entries in the list are skipped instead of raising an error, so a list
                    // with gaps still passes validation.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
