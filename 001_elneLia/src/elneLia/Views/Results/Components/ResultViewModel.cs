using System.Collections.Generic;
using elneLia.Views.Patients.Overview;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Views.Results.Components
{
    /// <summary>
    /// This class represents one result item (one specimen).
    /// </summary>
    public class ResultViewModel : GetResultResultInfo, IResultInfo
    {
        /// <summary>
        /// The patient shown with this specimen's result.
        /// </summary>
        public PatientViewModel Patient { get; set; }

        /// <summary>
        /// The sender shown with this specimen's result.
        /// </summary>
        public GetResultsSenderInformation Sender { get; set; }

        public LaboratoryGetListResponseEntry Laboratory { get; set; }
        /// <summary>
        /// A display name kept apart from Laboratory, so it can be set without a full laboratory
        /// entry.
        /// </summary>
        public string LaboratoryName { get; set; }

        public int LaboratoryId { get; set; }

        /// <summary>
        /// The laboratory's inquiry topics for this result.
        /// </summary>
        public IList<GetResultLaboratoryInquiryTopic> LaboratoryInquiryTopics { get; set; }

        public int SenderId { get; set; }

        /// <summary>
        /// The creation date time,
        /// formatted according to the user's preferred  view settings.
        /// </summary>
        public string ReportDateDisplay { get; set; }

        /// <summary>
        /// The sample collection date time,
        /// formatted according to the user's preferred view settings.
        /// </summary>
        public string LabDateDisplay { get; set; }

        /// <summary>
        /// Whether the user has already opened this result.
        /// </summary>
        public bool IsRead { get; set; }
    }
}
