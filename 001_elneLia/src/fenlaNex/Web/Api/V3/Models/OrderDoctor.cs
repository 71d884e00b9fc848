using fenlaNex.Web.Api.V3.Models;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Buchhaltungs-Arzt
    /// </summary>
    public class OrderDoctor
    {
        /// <summary>
        /// Initializes a new instance of the OrderDoctor class.
        /// </summary>
        public OrderDoctor() { }

        /// <summary>
        /// Initializes a new instance of the OrderDoctor class.
        /// </summary>
        public OrderDoctor(int id, bool hasNhiApproval, bool isHzvParticipant, bool automaticHpmParticipationCheck, string lanr = default(string), string haevgNumber = default(string), string fullname = default(string))
        {
            // Id and the three participation flags are required parameters. Lanr, HaevgNumber and
            // Fullname stay null when they are left out.
            Id = id;
            Lanr = lanr;
            HasNhiApproval = hasNhiApproval;
            IsHzvParticipant = isHzvParticipant;
            HaevgNumber = haevgNumber;
            // AutomaticHpmParticipationCheck is stored separately from IsHzvParticipant. The
            // constructor does not tie either flag to the other.
            AutomaticHpmParticipationCheck = automaticHpmParticipationCheck;
            Fullname = fullname;
        }

        /// <summary>
        /// ArztID
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Lanr
        /// </summary>
        [JsonProperty(PropertyName = "Lanr")]
        public string Lanr { get; set; }

        /// <summary>
        /// KV genehmigt berechtigung
        /// </summary>
        [JsonProperty(PropertyName = "HasNhiApproval")]
        public bool HasNhiApproval { get; set; }

        /// <summary>
        /// HZV teilnehmer
        /// </summary>
        [JsonProperty(PropertyName = "IsHzvParticipant")]
        public bool IsHzvParticipant { get; set; }

        /// <summary>
        /// HAEVG Nummer
        /// </summary>
        [JsonProperty(PropertyName = "HaevgNumber")]
        public string HaevgNumber { get; set; }

        /// <summary>
        /// Besagt, dass die eHPM-Teilnehmerschaft direkt bei der Kassenabfrage (Funktion: nhiGetInsuredData()) geprüft und das Potential angezeigt werden soll.
        /// </summary>
        [JsonProperty(PropertyName = "AutomaticHpmParticipationCheck")]
        public bool AutomaticHpmParticipationCheck { get; set; }

        /// <summary>
        /// Vollständiger Name
        /// </summary>
        [JsonProperty(PropertyName = "Fullname")]
        public string Fullname { get; set; }

        /// <summary>
        /// The body is empty because this class holds no nested models to walk. It stays virtual so
        /// the Validate pattern matches the other models and a derived class can add rules.
        /// </summary>
        public virtual void Validate()
        {
        }
    }
}
