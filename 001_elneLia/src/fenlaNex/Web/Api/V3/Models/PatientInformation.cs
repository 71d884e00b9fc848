namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Daten des Patienten
    /// </summary>
    public class PatientInformation
    {
        /// <summary>
        /// Initializes a new instance of the PatientInformation class.
        /// </summary>
        public PatientInformation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientInformation class.
        /// </summary>
        /// <param name="dateOfBirth">Geburtsdatum des Patienten</param>
        /// <param name="externalId">Eindeutige externe ID des Patienten, kann zb.
        /// Versichertennummer sein</param>
        /// <param name="firstname">Vorname des Patienten</param>
        /// <param name="lastname">Nachname des Patienten</param>
        /// <param name="gender">Geschlecht des Patienten:
        /// <br /><br />Unknown Keines von der Folgenden.
        /// <br /><br />Male Männlich.
        /// <br /><br />Female Weiblich.</param>
        public PatientInformation(string dateOfBirth = default(string), string externalId = default(string), string firstname = default(string), string lastname = default(string), Gender gender = default(Gender))
        {
            // DateOfBirth is a string here, not a DateTime, so the service gets the text exactly
            // as given.
            DateOfBirth = dateOfBirth;
            // ExternalId is the patient's unique external key, for example an insurance number;
            // nothing here checks its format.
            ExternalId = externalId;
            Firstname = firstname;
            Lastname = lastname;
            // A Gender left unset takes the first enum value.
            Gender = gender;
        }

        /// <summary>
        /// Gets or sets geburtsdatum des patienten
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets eindeutige externe id des patienten, kann zb.
        /// versichertennummer sein
        /// </summary>
        [JsonProperty(PropertyName = "ExternalId")]
        public string ExternalId { get; set; }

        /// <summary>
        /// Gets or sets vorname des patienten
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets nachname des patienten
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets geschlecht des patienten: <br /><br />unknown keines von
        /// der folgenden. <br /><br />male männlich. <br /><br />female weiblich.
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; set; }
    }
}
