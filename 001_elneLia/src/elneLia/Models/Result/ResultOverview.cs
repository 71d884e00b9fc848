/*
 * List-level result model that adds the result type, the patient, the laboratory and the
 * categories to the API result info. It also gives the report date as dotted day, month and year
 * with the time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Models.Result
{
    public class ResultOverview : GetResultsResultInfo
    {
        [Description("Befundart")] 
        public ResultType ResultType { get; set; }

        [Description("Patient")] 
        public Patient Patient { get; set; }

        /// <summary>
        /// The HH format is a 24-hour clock, so 14:30 shows as 14:30.
        /// </summary>
        [Description("Befunddatum als dd.MM.yyyy HH:mm")]
        public string GetResultDate => ReportDate.ToString("dd.MM.yyyy HH:mm");

        [Description("Labor")] 
        public LaboratoryGetListResponseEntry Laboratory { get; set; }

        [Description("Liste von Kategorien")] 
        public List<ResultCategoryFilter> Categories { get; set; }
    }
}
