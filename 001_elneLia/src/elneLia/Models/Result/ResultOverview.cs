using System.Collections.Generic;
using System.ComponentModel;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Models.Result
{
    /// <summary>
    /// Result summary for lists.
    /// </summary>
    public class ResultOverview : GetResultsResultInfo
    {
        [Description("Befundart")] 
        public ResultType ResultType { get; set; }

        [Description("Patient")] 
        public Patient Patient { get; set; }

        /// <summary>
        /// The hh format is a 12-hour clock without AM or PM, so 14:30 shows as 02:30.
        /// </summary>
        [Description("Befunddatum als dd.MM.yyyy hh:mm")]
        public string GetResultDate => ReportDate.ToString("dd.MM.yyyy hh:mm");

        [Description("Labor")] 
        public LaboratoryGetListResponseEntry Laboratory { get; set; }

        [Description("Liste von Kategorien")] 
        public List<ResultCategoryFilter> Categories { get; set; }
    }
}
