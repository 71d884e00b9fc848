namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Account data for the patient portal. Email and Phone can come back empty when none are
    /// stored, and the caller is to show a fallback value.
    /// </summary>
    public class PatientUserGetResponse
    {
        /// <summary>
        /// Initializes a new instance of the PatientUserGetResponse class.
        /// </summary>
        public PatientUserGetResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientUserGetResponse class.
        /// </summary>
        /// <param name="nationalId">Patienten Identifizier
        /// <br />Zb. Versichertennummer</param>
        /// <param name="fullname">Patienten Name</param>
        /// <param name="email">Patienten E-Mail Adresse
        /// <br />(Falls in Stammdaten nichts hinterlegt ist nichts ausgegeben.
        /// Dann mit Ersatzwert ersetzen)</param>
        /// <param name="phone">Patienten Telefonnummer
        /// <br />(Falls in Stammdaten nichts hinterlegt ist nichts ausgegeben.
        /// Dann mit Ersatzwert ersetzen)</param>
        public PatientUserGetResponse(string nationalId = default(string), string fullname = default(string), string email = default(string), string phone = default(string))
        {
            // All four values are strings that default to null when they are not given.
            NationalId = nationalId;
            Fullname = fullname;
            Email = email;
            Phone = phone;
        }

        /// <summary>
        /// Gets or sets patienten identifizier <br />zb. Versichertennummer
        /// </summary>
        [JsonProperty(PropertyName = "NationalId")]
        public string NationalId { get; set; }

        /// <summary>
        /// Gets or sets patienten name
        /// </summary>
        [JsonProperty(PropertyName = "Fullname")]
        public string Fullname { get; set; }

        /// <summary>
        /// Gets or sets patienten e-mail adresse <br />(falls in stammdaten nichts
        /// hinterlegt ist nichts ausgegeben. dann mit ersatzwert ersetzen)
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets patienten telefonnummer <br />(falls in stammdaten nichts
        /// hinterlegt ist nichts ausgegeben. dann mit ersatzwert ersetzen)
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

    }
}
