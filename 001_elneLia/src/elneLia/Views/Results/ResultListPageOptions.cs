/*
 * Mutable set of three settings: a patient, plus a nullable view kind and category, where null
 * leaves that value unset.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Views.Patients.Overview;
using elneLia.Views.Results.Overview;

namespace elneLia.Views.Results
{
    public sealed class ResultListPageOptions
    {
        public PatientViewModel Patient { get; set; }

        public ResultListViewKind? ViewKind { get; set; }

        public ResultCategoryFilter? Category { get; set; }
    }
}
