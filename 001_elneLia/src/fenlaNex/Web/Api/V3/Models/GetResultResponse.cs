namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="GetResultResponse" />.
    /// </summary>
    public class GetResultResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultResponse"/> class.
        /// </summary>
        public GetResultResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultResponse"/> class.
        /// </summary>
        public GetResultResponse(string resultHeading, GetResultResultInfo result = default(GetResultResultInfo), GetResultSender sender = default(GetResultSender), bool printingAllowed = default(bool), DocumentDownloadViewOptions resultDocumentDownloadView = default(DocumentDownloadViewOptions), bool vivyExportAvailable = default(bool), bool displayGraphicalResultReference = default(bool), bool resultPathoValueInRedAndBold = default(bool), string laboratoryName = default(string), int laboratoryId = default(int), bool resultShowLaboratoryTestIdent = default(bool), bool allowResultDocumentDownload = default(bool), IList<GetResultLaboratoryInquiryTopic> laboratoryInquiryTopics = default(IList<GetResultLaboratoryInquiryTopic>), string userName = default(string), string userEmail = default(string), string userPhone = default(string))
        {
            // resultHeading is the only required parameter, but it is assigned last; the order of
            // assignment has no effect because none of them depends on another.
            Result = result;
            Sender = sender;
            PrintingAllowed = printingAllowed;
            ResultDocumentDownloadView = resultDocumentDownloadView;
            VivyExportAvailable = vivyExportAvailable;
            DisplayGraphicalResultReference = displayGraphicalResultReference;
            ResultPathoValueInRedAndBold = resultPathoValueInRedAndBold;
            LaboratoryName = laboratoryName;
            LaboratoryId = laboratoryId;
            ResultShowLaboratoryTestIdent = resultShowLaboratoryTestIdent;
            AllowResultDocumentDownload = allowResultDocumentDownload;
            // The inquiry topic list is stored as given and may be null; Validate does not check
            // it or its entries.
            LaboratoryInquiryTopics = laboratoryInquiryTopics;
            UserName = userName;
            UserEmail = userEmail;
            UserPhone = userPhone;
            // The constructor accepts a null heading; only Validate rejects it, so call Validate
            // after constructing or deserialising.
            ResultHeading = resultHeading;
        }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Result")]
        public GetResultResultInfo Result { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Sender")]
        public GetResultSender Sender { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PrintingAllowed")]
        public bool PrintingAllowed { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ResultDocumentDownloadView")]
        public DocumentDownloadViewOptions ResultDocumentDownloadView { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "VivyExportAvailable")]
        public bool VivyExportAvailable { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "DisplayGraphicalResultReference")]
        public bool DisplayGraphicalResultReference { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ResultPathoValueInRedAndBold")]
        public bool ResultPathoValueInRedAndBold { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryName")]
        public string LaboratoryName { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ResultShowLaboratoryTestIdent")]
        public bool ResultShowLaboratoryTestIdent { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "AllowResultDocumentDownload")]
        public bool AllowResultDocumentDownload { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryInquiryTopics")]
        public IList<GetResultLaboratoryInquiryTopic> LaboratoryInquiryTopics { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "UserEmail")]
        public string UserEmail { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "UserPhone")]
        public string UserPhone { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ResultHeading")]
        public string ResultHeading { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only null is rejected; an empty or whitespace heading passes. The other members,
            // including Result and Sender, go unchecked.
            if (ResultHeading == null)
            {
                // Microsoft.Rest raises ValidationException with the CannotBeNull rule and the
                // property name as its target.
                throw new ValidationException(ValidationRules.CannotBeNull, "ResultHeading");
            }
        }
    }
}
