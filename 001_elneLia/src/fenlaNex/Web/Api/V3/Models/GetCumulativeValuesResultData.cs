namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="GetCumulativeValuesResultData" />.
    /// </summary>
    public class GetCumulativeValuesResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCumulativeValuesResultData"/> class.
        /// </summary>
        public GetCumulativeValuesResultData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCumulativeValuesResultData"/> class.
        /// </summary>
        public GetCumulativeValuesResultData(int id = default(int), int resultId = default(int), string labNo = default(string), System.DateTime? reportDate = default(System.DateTime?), string pathoFlagText = default(string), ResultPathoType pathoFlag = default(ResultPathoType), string normalText = default(string), double? normalLow = default(double?), double? normalHigh = default(double?), string laboratorySection = default(string), string notes = default(string), string unit = default(string), double? value = default(double?), NumberFormat resultFormat = default(NumberFormat), int? notesChangedBy = default(int?), System.DateTime? notesChangedOn = default(System.DateTime?))
        {
            // All parameters are optional, so omitted ones stay at their defaults: zero for Id and
            // ResultId, null for the nullable numbers and dates, and the default member of each
            // enum.
            Id = id;
            ResultId = resultId;
            LabNo = labNo;
            ReportDate = reportDate;
            PathoFlagText = pathoFlagText;
            PathoFlag = pathoFlag;
            NormalText = normalText;
            // NormalLow and NormalHigh are nullable on their own, so a range may carry only one
            // bound; nothing here checks that low is at most high.
            NormalLow = normalLow;
            NormalHigh = normalHigh;
            LaboratorySection = laboratorySection;
            Notes = notes;
            Unit = unit;
            // Value is a nullable double; when it is null, any text in PathoFlagText or NormalText
            // is the only content for that point.
            Value = value;
            // ResultFormat is not nullable, so an omitted argument yields the enum's default
            // member, not an absent value.
            ResultFormat = resultFormat;
            // NotesChangedBy and NotesChangedOn are set independently; nothing here forces both to
            // be present or both absent.
            NotesChangedBy = notesChangedBy;
            NotesChangedOn = notesChangedOn;
        }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ResultId")]
        public int ResultId { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "LabNo")]
        public string LabNo { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ReportDate")]
        public System.DateTime? ReportDate { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PathoFlagText")]
        public string PathoFlagText { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PathoFlag")]
        public ResultPathoType PathoFlag { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "NormalText")]
        public string NormalText { get; set; }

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
        [JsonProperty(PropertyName = "LaboratorySection")]
        public string LaboratorySection { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Notes")]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Unit")]
        public string Unit { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Value")]
        public double? Value { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "ResultFormat")]
        public NumberFormat ResultFormat { get; set; }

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
    }
}
