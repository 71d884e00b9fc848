/*
 * Holds the cumulative results filter, which is an optional date range within MinDate and MaxDate
 * plus an optional set of test idents, and which the filter page clones, edits and compares.
 */
namespace elneLia.Views.Results.Cumulative.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class CumulativeFilter
    {
        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public DateTime? MinDate { get; set; }

        public DateTime? MaxDate { get; set; }

        public bool IsTestFilterEnabled { get; set; }

        public List<string> TestIdents { get; } = new List<string>();

        /// <summary>
        /// A bound that is null or sits at its limit places no restriction, so a full-range filter
        /// with no tests is empty.
        /// </summary>
        public bool IsEmpty =>
            (this.From == null || this.From == this.MinDate)
            && (this.To == null || this.To == this.MaxDate)
            && !this.IsTestFilterEnabled;

        /// <summary>
        /// Idents are copied only while the test filter is on, so a disabled filter's idents are
        /// dropped.
        /// </summary>
        public CumulativeFilter Clone()
        {
            var cloned = new CumulativeFilter
            {
                From = this.From,
                To = this.To,
                MinDate = this.MinDate,
                MaxDate = this.MaxDate,
                IsTestFilterEnabled = this.IsTestFilterEnabled,
            };

            if (this.IsTestFilterEnabled)
            {
                cloned.TestIdents.AddRange(this.TestIdents);
            }

            return cloned;
        }

        /// <summary>
        /// Ignores MinDate and MaxDate and compares the idents in sorted order, so order does not
        /// matter but duplicates must match in count.
        /// </summary>
        public bool Equals(CumulativeFilter other)
        {
            return this.From == other.From
                && this.To == other.To
                && this.IsTestFilterEnabled == other.IsTestFilterEnabled
                && this.TestIdents.OrderBy(x => x).SequenceEqual(other.TestIdents.OrderBy(x => x));
        }
    }
}
