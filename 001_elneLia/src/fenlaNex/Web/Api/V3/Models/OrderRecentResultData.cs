namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// One result row with its value, reference text and a note that can be edited.
    /// </summary>
    public class OrderRecentResultData
    {
        /// <summary>
        /// Initializes a new instance of the OrderRecentResultData class.
        /// </summary>
        public OrderRecentResultData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderRecentResultData class.
        /// </summary>
        public OrderRecentResultData(string laboratoryTestNameAndIdent = default(string), string valueText = default(string), string notes = default(string), bool areNotesFormatted = default(bool), string pathoFlag = default(string), string normalText = default(string), int? notesChangedBy = default(int?), System.DateTime? notesChangedOn = default(System.DateTime?))
        {
            // All values are stored without checks. ValueText and NormalText are strings, so
            // numeric results are kept as text.
            LaboratoryTestNameAndIdent = laboratoryTestNameAndIdent;
            ValueText = valueText;
            Notes = notes;
            // AreNotesFormatted defaults to false, so notes from this constructor are treated as
            // plain text unless the flag is set.
            AreNotesFormatted = areNotesFormatted;
            PathoFlag = pathoFlag;
            NormalText = normalText;
            // NotesChangedBy and NotesChangedOn are nullable, so a row whose note was never
            // changed can carry null for both. Nothing here forces both to be set together.
            NotesChangedBy = notesChangedBy;
            // The property comment says this value is reported as UTC. It is stored unchanged, and
            // no time zone conversion happens here.
            NotesChangedOn = notesChangedOn;
        }

        /// <summary>
        /// Gets or sets laboratory test name and ident.
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryTestNameAndIdent")]
        public string LaboratoryTestNameAndIdent { get; set; }

        /// <summary>
        /// Gets or sets value text.
        /// </summary>
        [JsonProperty(PropertyName = "ValueText")]
        public string ValueText { get; set; }

        /// <summary>
        /// Gets or sets result notes.
        /// </summary>
        [JsonProperty(PropertyName = "Notes")]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets interprets the Notes field as formatted text.
        /// If 'true', text is formatted and tags are interpreted accordingly.
        /// If
        /// 'false', text is unformatted even if it contains tags.
        /// </summary>
        [JsonProperty(PropertyName = "AreNotesFormatted")]
        public bool AreNotesFormatted { get; set; }

        /// <summary>
        /// Gets or sets pathognomic flag. Displays if there is a finding
        /// with higher priority as the text result.
        /// In this case both texts (norm and result) will be shown.
        /// If there are results corresponding to more than one
        /// rule, but all of them are marked as path, the conflict rule
        /// will be displayed as the path text.
        /// </summary>
        [JsonProperty(PropertyName = "PathoFlag")]
        public string PathoFlag { get; set; }

        /// <summary>
        /// Gets or sets normal/reference text, e.g. for &quot;&lt;50
        /// years&quot;.
        /// </summary>
        [JsonProperty(PropertyName = "NormalText")]
        public string NormalText { get; set; }

        /// <summary>
        /// Gets or sets result note changed by identifier.
        /// </summary>
        [JsonProperty(PropertyName = "NotesChangedBy")]
        public int? NotesChangedBy { get; set; }

        /// <summary>
        /// Gets or sets indicates when the Note was entered. Reported as
        /// UTC (should be equal to local time).
        /// </summary>
        [JsonProperty(PropertyName = "NotesChangedOn")]
        public System.DateTime? NotesChangedOn { get; set; }

    }
}
