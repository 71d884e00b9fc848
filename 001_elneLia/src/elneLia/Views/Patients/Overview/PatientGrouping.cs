using System.Collections.Generic;
using elneLia.Utils;

namespace elneLia.Views.Patients.Overview
{
    /// <summary>
    ///     Represents a list of patients of a specific group.
    /// </summary>
    public sealed class PatientGrouping : ListGrouping<PatientViewModel>
    {

        /// <summary>
        ///     Initializes the grouping.
        /// </summary>
        /// <param name="groupName">
        ///     Group name.
        /// </param>
        /// <param name="items">
        ///     List of items.
        /// </param>
        public PatientGrouping(string groupName, IEnumerable<PatientViewModel> items) : base(items)
        {
            // The name is stored once and never changes afterwards.
            GroupName = groupName;
        }

        /// <summary>
        /// Group name.
        /// </summary>
        public string GroupName { get; }
    }
}
