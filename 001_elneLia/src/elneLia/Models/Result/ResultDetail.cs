/*
 * Result detail model that adds the patient, the sender, the laboratory and a favourite flag to
 * the API result info. It also gives the report and lab dates as display strings formatted by
 * DateUtils.
 */
using System.ComponentModel;
using fenlaNex.Core.Components;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;

namespace elneLia.Models.Result
{
    public class ResultDetail : GetResultResultInfo
    {
        [Description("Patient")] 
        public Patient Patient { get; set; }

        [Description("Einsender")] 
        public GetResultsSenderInformation Sender { get; set; }

        [Description("Labor")] 
        public LaboratoryGetListResponseEntry Laboratory { get; set; }

        public string LaboratoryName { get; set; }

        [Description("Befunddatum als dd.MM.yyyy hh:mm")]
        public string GetResultDate => DateUtils.ToDisplayDateWithTime(ReportDate);

        [Description("Labordatum als dd.MM.yyyy hh:mm")]
        public string GetLabDate => DateUtils.ToDisplayDateWithTime(LabDate.Value);

        [Description("Ist Favorit")]
        public bool IsMarked { get; set; }
    }
}
