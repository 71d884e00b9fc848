namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Represents a sender (Doctor, user that submits orders, etc.) in fenlaNex
    /// </summary>
    public class SenderInfo
    {
        /// <summary>
        /// Initializes a new instance of the SenderInfo class.
        /// </summary>
        public SenderInfo() { }

        /// <summary>
        /// Initializes a new instance of the SenderInfo class.
        /// </summary>
        public SenderInfo(int id = default(int), string title = default(string), string firstname = default(string), string lastname = default(string), SenderSiteInfo site = default(SenderSiteInfo), string specialField = default(string), string customerNo = default(string), SenderContactInfo contact = default(SenderContactInfo), string kbvChecksum = default(string), SenderOrderEntryInfo orderEntry = default(SenderOrderEntryInfo), int laboratoryId = default(int), string note = default(string), System.DateTime createdOn = default(System.DateTime), string fullname = default(string), PersonStatus? personStatus = default(PersonStatus?), bool setTakingDateOnOrderApprove = default(bool), bool isMemberOfHealthInsuranceCollaborativeLaboratory = default(bool), bool isMemberOfPrivateCollaborativeLaboratory = default(bool), bool hasPvsApproval = default(bool), bool wouldLikeToIgelInPrivateLg = default(bool), bool showPathoValuesFromLastResult = default(bool), bool usesDigitalPatterns = default(bool), bool allowPrintAdditionalLabels = default(bool), bool allowPrintCostEstimate = default(bool), int costEstimateCount = default(int),
            bool allowMultipleFaxNumbers = default(bool))
        {
            // Every argument is optional. Omitted ints become 0, bools become false, and CreatedOn
            // becomes DateTime.MinValue. A 0 Id therefore means "not set" rather than a real
            // sender.
            Id = id;
            Title = title;
            Firstname = firstname;
            Lastname = lastname;
            Site = site;
            SpecialField = specialField;
            CustomerNo = customerNo;
            Contact = contact;
            // KbvChecksum is carried as an opaque string and is never computed or checked here.
            KbvChecksum = kbvChecksum;
            OrderEntry = orderEntry;
            LaboratoryId = laboratoryId;
            Note = note;
            // CreatedOn is a non-nullable DateTime, so an absent value cannot be told apart from
            // DateTime.MinValue.
            CreatedOn = createdOn;
            // Fullname has a private setter, so only this constructor or JSON deserialization can
            // set it. Changing Firstname or Lastname afterwards does not update it.
            Fullname = fullname;
            // PersonStatus is nullable, unlike the flags below. Null means the status was not
            // supplied, which is distinct from any enum member.
            PersonStatus = personStatus;
            SetTakingDateOnOrderApprove = setTakingDateOnOrderApprove;
            IsMemberOfHealthInsuranceCollaborativeLaboratory = isMemberOfHealthInsuranceCollaborativeLaboratory;
            IsMemberOfPrivateCollaborativeLaboratory = isMemberOfPrivateCollaborativeLaboratory;
            HasPvsApproval = hasPvsApproval;
            WouldLikeToIgelInPrivateLg = wouldLikeToIgelInPrivateLg;
            ShowPathoValuesFromLastResult = showPathoValuesFromLastResult;
            UsesDigitalPatterns = usesDigitalPatterns;
            AllowPrintAdditionalLabels = allowPrintAdditionalLabels;
            AllowPrintCostEstimate = allowPrintCostEstimate;
            // CostEstimateCount is stored independently of AllowPrintCostEstimate. A non-zero
            // count with the flag false is accepted without complaint.
            CostEstimateCount = costEstimateCount;
            // AllowMultipleFaxNumbers is not enforced against Contact.FaxNumbersInfos. A list with
            // several entries is kept even when the flag is false.
            AllowMultipleFaxNumbers = allowMultipleFaxNumbers;
        }

        /// <summary>
        /// Gets or sets a unique identifier of the sender
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets title
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets firstname
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets lastname
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets site
        /// </summary>
        [JsonProperty(PropertyName = "Site")]
        public SenderSiteInfo Site { get; set; }

        /// <summary>
        /// Gets or sets specialField
        /// </summary>
        [JsonProperty(PropertyName = "SpecialField")]
        public string SpecialField { get; set; }

        /// <summary>
        /// Gets or sets customerNo
        /// </summary>
        [JsonProperty(PropertyName = "CustomerNo")]
        public string CustomerNo { get; set; }

        /// <summary>
        /// Gets or sets contact
        /// </summary>
        [JsonProperty(PropertyName = "Contact")]
        public SenderContactInfo Contact { get; set; }

        /// <summary>
        /// Gets or sets kbvChecksum
        /// </summary>
        [JsonProperty(PropertyName = "KbvChecksum")]
        public string KbvChecksum { get; set; }

        /// <summary>
        /// Gets or sets orderEntry
        /// </summary>
        [JsonProperty(PropertyName = "OrderEntry")]
        public SenderOrderEntryInfo OrderEntry { get; set; }

        /// <summary>
        /// Gets or sets laboratoryId
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary>
        /// Gets or sets note
        /// </summary>
        [JsonProperty(PropertyName = "Note")]
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets createdOn
        /// </summary>
        [JsonProperty(PropertyName = "CreatedOn")]
        public System.DateTime CreatedOn { get; set; }

        /// <summary>
        /// Gets computed full name of the sender
        /// </summary>
        [JsonProperty(PropertyName = "Fullname")]
        public string Fullname { get; private set; }

        /// <summary>
        /// Gets or sets Status
        ///
        /// “An” (An) = present
        /// “Ab” (Ab) = inactive
        /// “Lö” (Lö) = deleted
        /// “No” (No) = new
        /// </summary>
        [JsonProperty(PropertyName = "PersonStatus")]
        public PersonStatus? PersonStatus { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether sets a flag that
        /// determines if the taking date should be automatically set to the
        /// time the order is approved.
        /// </summary>
        [JsonProperty(PropertyName = "SetTakingDateOnOrderApprove")]
        public bool SetTakingDateOnOrderApprove { get; set; }

        /// <summary>
        /// Gets or sets membership status for health insurance collaborative
        /// laboratory, that is responsible for the sites that this user is
        /// associated with. Default value is false.
        /// </summary>
        [JsonProperty(PropertyName = "IsMemberOfHealthInsuranceCollaborativeLaboratory")]
        public bool IsMemberOfHealthInsuranceCollaborativeLaboratory { get; set; }

        /// <summary>
        /// Gets or sets membership status for private collaborative laboratory,
        /// that is responsible for the sites that this user is associated with.
        /// Default value is false.
        /// </summary>
        [JsonProperty(PropertyName = "IsMemberOfPrivateCollaborativeLaboratory")]
        public bool IsMemberOfPrivateCollaborativeLaboratory { get; set; }

        /// <summary>
        /// Gets or sets approval status to use Pvs interface.
        /// Default value is false.
        /// </summary>
        [JsonProperty(PropertyName = "HasPvsApproval")]
        public bool HasPvsApproval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether sender would
        /// like to use IGeL within private collaborative laboratory.
        /// Default value is false.
        /// </summary>
        [JsonProperty(PropertyName = "WouldLikeToIgelInPrivateLg")]
        public bool WouldLikeToIgelInPrivateLg { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the last value
        /// result of a patient is displayed at the order "PathoValue".
        /// </summary>
        [JsonProperty(PropertyName = "ShowPathoValuesFromLastResult")]
        public bool ShowPathoValuesFromLastResult { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether sender uses digital patterns.
        /// </summary>
        [JsonProperty(PropertyName = "UsesDigitalPatterns")]
        public bool UsesDigitalPatterns { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to print additional labels.
        /// </summary>
        [JsonProperty(PropertyName = "AllowPrintAdditionalLabels")]
        public bool AllowPrintAdditionalLabels { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a cost estimate may be printed.
        /// </summary>
        [JsonProperty(PropertyName = "AllowPrintCostEstimate")]
        public bool AllowPrintCostEstimate { get; set; }

        /// <summary>
        /// Gets or sets costEstimateCount
        /// </summary>
        [JsonProperty(PropertyName = "CostEstimateCount")]
        public int CostEstimateCount { get; set; }

        /// <summary>
        /// Defines if the sender allows to set multiple fax numbers or only one
        /// </summary>
        [JsonProperty(PropertyName = "AllowMultipleFaxNumbers")]
        public bool AllowMultipleFaxNumbers { get; set; }
    }
}
