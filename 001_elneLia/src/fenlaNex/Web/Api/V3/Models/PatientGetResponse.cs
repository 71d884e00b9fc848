namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Full patient record. Several fields are nullable so that "not given" can be told apart from
    /// false or 0.
    /// </summary>
    public class PatientGetResponse
    {
        /// <summary>
        /// Initializes a new instance of the PatientGetResponse class.
        /// </summary>
        public PatientGetResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientGetResponse class.
        /// </summary>
        /// <param name="addName">Der zusätzliche Name des Patienten</param>
        /// <param name="preWord">Vorwort, dass einer mitgegeben wird.</param>
        /// <param name="title">Der Titel des Patienten</param>
        /// <param name="phoneNumber">Füt den SMS Versand (Abholung) kann die
        /// Telefonnummer eines Patienten übergeben</param>
        /// <param name="email">Die E-Mailaddresse des Patienten. Zb. für den
        /// Abholcode</param>
        /// <param name="address">Strassenadresse des Patienten</param>
        /// <param name="postBox">Postfach des Patienten</param>
        /// <param name="isHzvPatient">Ist der Patient ein HZV Patient
        /// <br />True
        /// <br />False
        /// <br />Keine Auswertung (bitte kein False mitgeben)</param>
        /// <param name="insurantIdent">Versichertennummer</param>
        /// <param name="insuranceIdent">Krankenkasse</param>
        /// <param name="accountType">Geben Sie hier an, ob es sich um einen
        /// Privatpatient oder um einen Kassenpatienten handelt.
        /// <br />Zahlungspflichtiger
        /// <br />True
        /// <br />False
        /// <br />Keine Auswertung (bitte kein False mitgeben)</param>
        /// <param name="validityDate">Gültig bis dieser Tag
        /// <br />(nur für Auswertungen im ETL)</param>
        /// <param name="id">Das Patient ID</param>
        /// <param name="senderId">Die SenderID des Senders</param>
        /// <param name="patientNumber">Die von der Einsenderpraxis vergebene
        /// Patientennummer</param>
        /// <param name="firstname">Vorname</param>
        /// <param name="lastname">Nachname</param>
        /// <param name="dateOfBirth">Geburtsdatum (z.B. 1981-04-03T00:00:00+01)
        /// <br />In der Parsen Funktion wird ein Punkt (.) nach dem Handschuh für
        /// alle Felder entfernt!</param>
        /// <param name="gender">Das Geschlecht des Patienten. Unbekannt Maskulin
        /// (Männlich) Feminin (Weiblich)</param>
        public PatientGetResponse(string addName = default(string), string preWord = default(string), string title = default(string), string phoneNumber = default(string), string email = default(string), PatientStreetAdress address = default(PatientStreetAdress), PatientPostBoxAdress postBox = default(PatientPostBoxAdress), bool? isHzvPatient = default(bool?), string insurantIdent = default(string), string insuranceIdent = default(string), AccountType? accountType = default(AccountType?), string validityDate = default(string), int id = default(int), int? senderId = default(int?), string patientNumber = default(string), string firstname = default(string), string lastname = default(string), string dateOfBirth = default(string), Gender gender = default(Gender))
        {
            AddName = addName;
            PreWord = preWord;
            Title = title;
            PhoneNumber = phoneNumber;
            Email = email;
            // Street address and post box are separate objects; either one can be null.
            Address = address;
            PostBox = postBox;
            // IsHzvPatient is a three-state bool: null means no evaluation, which differs from
            // false.
            IsHzvPatient = isHzvPatient;
            InsurantIdent = insurantIdent;
            InsuranceIdent = insuranceIdent;
            // AccountType is nullable here, unlike in the list entry, so null means no account
            // type is given.
            AccountType = accountType;
            // ValidityDate is kept as a raw string, not a DateTime, so its format goes through
            // unchanged.
            ValidityDate = validityDate;
            // Id is a plain int that defaults to 0, while SenderId is nullable, so a missing
            // sender stays null.
            Id = id;
            SenderId = senderId;
            PatientNumber = patientNumber;
            Firstname = firstname;
            Lastname = lastname;
            // DateOfBirth is a string in the same form as in the list entry.
            DateOfBirth = dateOfBirth;
            Gender = gender;
        }

        /// <summary>
        /// Gets or sets der zusätzliche name des patienten
        /// </summary>
        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }

        /// <summary>
        /// Gets or sets vorwort, dass einer mitgegeben wird.
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        /// <summary>
        /// Gets or sets der titel des patienten
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets füt den SMS versand (Abholung) kann die telefonnummer
        /// eines patienten übergeben werden
        /// </summary>
        [JsonProperty(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets die e-mailaddresse des patienten. Zb. für den abholcode
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets strassenadresse des patienten
        /// </summary>
        [JsonProperty(PropertyName = "Address")]
        public PatientStreetAdress Address { get; set; }

        /// <summary>
        /// Gets or sets postfach des patienten
        /// </summary>
        [JsonProperty(PropertyName = "PostBox")]
        public PatientPostBoxAdress PostBox { get; set; }

        /// <summary>
        /// Gets or sets ist der patient ein hzv patient <br />True <br />False
        /// <br />Keine auswertung (bitte kein false mitgeben)
        /// </summary>
        [JsonProperty(PropertyName = "IsHzvPatient")]
        public bool? IsHzvPatient { get; set; }

        /// <summary>
        /// Gets or sets versichertennummer
        /// </summary>
        [JsonProperty(PropertyName = "InsurantIdent")]
        public string InsurantIdent { get; set; }

        /// <summary>
        /// Gets or sets krankenkasse
        /// </summary>
        [JsonProperty(PropertyName = "InsuranceIdent")]
        public string InsuranceIdent { get; set; }

        /// <summary>
        /// Gets or sets geben sie hier an, ob es sich um einen privatpatient oder
        /// um einen kassenpatienten handelt. <br />Zahlungspflichtiger <br />True
        /// <br />False <br />Keine auswertung (bitte kein false mitgeben)
        /// </summary>
        [JsonProperty(PropertyName = "AccountType")]
        public AccountType? AccountType { get; set; }

        /// <summary>
        /// Gets or sets gültig bis dieser tag <br />(nur für auswertungen im etl)
        /// </summary>
        [JsonProperty(PropertyName = "ValidityDate")]
        public string ValidityDate { get; set; }

        /// <summary>
        /// Gets or sets das patient id
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets die senderid des senders
        /// </summary>
        [JsonProperty(PropertyName = "SenderId")]
        public int? SenderId { get; set; }

        /// <summary>
        /// Gets or sets die von der einsenderpraxis vergebene patientennummer
        /// </summary>
        [JsonProperty(PropertyName = "PatientNumber")]
        public string PatientNumber { get; set; }

        /// <summary>
        /// Gets or sets vorname
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets nachname
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets geburtsdatum (z.B. 1981-04-03T00:00:00+01)<br />In der
        /// Parsen Funktion wird ein Punkt (.) nach dem Handschuh für alle Felder
        /// entfernt!
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets das geschlecht des patienten. Unbekannt maskulin
        /// (männlich) feminin (weiblich)
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; set; }

    }
}
