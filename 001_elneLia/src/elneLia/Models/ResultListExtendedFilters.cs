using elneLia.Views.Results.Details.Components;
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Collections.Generic;

namespace elneLia.Models
{
    /// <summary>
    /// Result Filter class that is able to filter for certain result facet types.
    /// This class is more easy to use in app than a standard <see cref="ResultTypeFilterMask"/>.
    /// </summary>
    public class ResultListExtendedFilters
    {
        // favorites
        public bool ShowFavorites { get; set; }
        /// <summary>
        /// Null here is different from an empty list, so check for null before use.
        /// </summary>
        public List<int> Senders { get; set; }

        public List<ResultTypeFilterMask> ResultTypeFilterItems { get; set; } = new List<ResultTypeFilterMask>();

        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

        public string SearchTerm { get; set; }
        /// <summary>
        /// Set together with SearchTerm so consumers can tell a new search from a repeated one.
        /// </summary>
        public bool SearchTermChanged { get; set; }

        public ResultFilterViewModel CustomFilter { get; set; }
    }
}
