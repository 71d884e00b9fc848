namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="GetResultResultData" />.
    /// </summary>
    public class GetResultResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultResultData"/> class.
        /// </summary>
        public GetResultResultData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultResultData"/> class.
        /// </summary>
        public GetResultResultData(int id = default(int), int? requestId = default(int?), string requestIdent = default(string), string requestName = default(string), string testIdent = default(string), string testName = default(string), int? cumulativeCount = default(int?), double? value = default(double?), string valueText = default(string), bool valueImageAvailable = default(bool), string unit = default(string), double? normalLow = default(double?), double? normalHigh = default(double?), string normalText = default(string), ResultPathoType pathoFlag = default(ResultPathoType), string pathoFlagText = default(string), string notes = default(string), bool areNotesFormatted = default(bool), int order = default(int), string laboratorySection = default(string), System.DateTime? takingDateTime = default(System.DateTime?), int? notesChangedBy = default(int?), System.DateTime? notesChangedOn = default(System.DateTime?), string notesChangedByFullname = default(string))
        {
            // Only Id and Order are non-nullable ints, so both default to zero when omitted; the
            // request and count fields use int? to tell a missing value from zero.
            Id = id;
            RequestId = requestId;
            RequestIdent = requestIdent;
            RequestName = requestName;
            TestIdent = testIdent;
            TestName = testName;
            // CumulativeCount is stored as received and not tied to any list in this class.
            CumulativeCount = cumulativeCount;
            // Value and ValueText are independent; either, both or neither may be set, and
            // ValueImageAvailable is a separate flag.
            Value = value;
            ValueText = valueText;
            ValueImageAvailable = valueImageAvailable;
            Unit = unit;
            // As in the cumulative data, each normal bound may be null alone, and the bounds are
            // not compared.
            NormalLow = normalLow;
            NormalHigh = normalHigh;
            NormalText = normalText;
            // PathoFlag is stored as given and is not computed here from Value and the normal
            // bounds.
            PathoFlag = pathoFlag;
            PathoFlagText = pathoFlagText;
            Notes = notes;
            // AreNotesFormatted only flags how Notes should be read; the text itself is stored
            // unchanged.
            AreNotesFormatted = areNotesFormatted;
            // Order is stored as received; this class does not sort or renumber entries.
            Order = order;
            LaboratorySection = laboratorySection;
            TakingDateTime = takingDateTime;
            NotesChangedBy = notesChangedBy;
            NotesChangedOn = notesChangedOn;
            // NotesChangedByFullname is set apart from the NotesChangedBy id, so the two are not
            // checked against each other.
            NotesChangedByFullname = notesChangedByFullname;
        }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "RequestId")]
        public int? RequestId { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "RequestIdent")]
        public string RequestIdent { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "RequestName")]
        public string RequestName { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "TestIdent")]
        public string TestIdent { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "TestName")]
        public string TestName { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "CumulativeCount")]
        public int? CumulativeCount { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Value")]
        public double? Value { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ValueText")]
        public string ValueText { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ValueImageAvailable")]
        public bool ValueImageAvailable { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Unit")]
        public string Unit { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "NormalLow")]
        public double? NormalLow { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "NormalHigh")]
        public double? NormalHigh { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "NormalText")]
        public string NormalText { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PathoFlag")]
        public ResultPathoType PathoFlag { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PathoFlagText")]
        public string PathoFlagText { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Notes")]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "AreNotesFormatted")]
        public bool AreNotesFormatted { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Order")]
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "LaboratorySection")]
        public string LaboratorySection { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "TakingDateTime")]
        public System.DateTime? TakingDateTime { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "NotesChangedBy")]
        public int? NotesChangedBy { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "NotesChangedOn")]
        public System.DateTime? NotesChangedOn { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "NotesChangedByFullname")]
        public string NotesChangedByFullname { get; set; }
    }
}
