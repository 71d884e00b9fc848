namespace fenlaNex.Web.Api.V3.Models
{
    using System;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Antwort auf GetCustomer
    /// </summary>
    public partial class CustomerGetResponse
    {
        /// <summary>
        /// Initializes a new instance of the CustomerGetResponse class.
        /// </summary>
        public CustomerGetResponse()
        {
            // The parameterless constructor sets no property, so every member keeps its type
            // default until Json.NET fills it: null strings, zero ids, a minimum DateTime for
            // CreatedOn and the first declared Salutation value, which need not be
            // Salutation.Undefined.
            CustomInit();
        }
        
        /// <summary>
        /// Initializes a new instance of the CustomerGetResponse class.
        /// </summary>
        /// <param name="id">Eindeutiger GUID des Kunden</param>
        /// <param name="senderId">Sendernummer des Kunden - entspricht der Abrechnungsnummer</param>
        /// <param name="addName">Zusatzname vom Kunden</param>
        /// <param name="preWord">Zusätzlicher Anredetext vom Kunden</param>
        /// <param name="firstname">Vorname des Kunden</param>
        /// <param name="lastname">Nachname des Kunden</param>
        /// <param name="title">Titel des Kunden (zusätzlich  zur Anrede)</param>
        /// <param name="countryCode">(ISO) Ländercode, in dem der Kunde bzw. die Einrichtung sitzt</param>
        /// <param name="street">Straße des Kunden</param>
        /// <param name="number">Nummer des Kunden</param>
        /// <param name="city">Ort des Kunden</param>
        /// <param name="zip">Postleitzahl des Kunden</param>
        /// <param name="postBox">Postfach</param>
        /// <param name="postBoxZip">Postleitzahl des Postfachs</param>
        /// <param name="postBoxCity">Ort des Postfachs</param>
        /// <param name="postBoxCountryCode">(ISO) Ländercode zum Postfach</param>
        /// <param name="createdOn">Datum und Zeitpunkt der initialen Erstellung</param>
        /// <param name="modifiedOn">Datum und Zeitpunkt der letzten Bearbeitung, kann auch null sein, wenn noch überhaupt keine Änderung erfolgt ist</param>
        /// <param name="deletedOn">Gibt an, ob und wann die Adresse gelöscht wurde</param>
        /// <param name="name">Name (Textverkettung AddName, Title, Vorname, Name)</param>
        /// <param name="adress">Adresse (Textverkettung)</param>
        /// <param name="externalCustomerNumber">Kundennummer des mobilen Auftragsmoduls (leer sofern diese nicht bei der Auftragsübertragung gesetzt wurde)</param>
        /// <param name="salutation">Anrede des Kunden. (Für die Kontakte von Ärztlichen Einrichtungen stellt die Anrede z.B. den Geschlecht-Kennzeichnungs-Wert (GKW) dar, der im Zusammenhang mit gültigen Patienten steht. Siehe Feld Salutation des Patienten-Objekts. )</param>
        public CustomerGetResponse(int id = default(int), int senderId = default(int), string addName = default(string), string preWord = default(string), string firstname = default(string), string lastname = default(string), string title = default(string), string countryCode = default(string), string street = default(string), string number = default(string), string city = default(string), string zip = default(string), string postBox = default(string), string postBoxZip = default(string), string postBoxCity = default(string), string postBoxCountryCode = default(string), System.DateTime createdOn = default(System.DateTime), System.DateTime? modifiedOn = default(System.DateTime?), System.DateTime? deletedOn = default(System.DateTime?), string name = default(string), string adress = default(string), string externalCustomerNumber = default(string), Salutation salutation = Salutation.Undefined)
        {
            // Every property is copied as given, with no validation or trimming, so null or empty
            // strings from the caller reach the object unchanged.
            Id = id;
            // SenderId is a plain int with default zero, so an omitted sender number cannot be
            // told apart from an explicit zero.
            SenderId = senderId;
            AddName = addName;
            PreWord = preWord;
            Firstname = firstname;
            Lastname = lastname;
            Title = title;
            CountryCode = countryCode;
            Street = street;
            Number = number;
            City = city;
            Zip = zip;
            PostBox = postBox;
            PostBoxZip = postBoxZip;
            PostBoxCity = postBoxCity;
            PostBoxCountryCode = postBoxCountryCode;
            // CreatedOn is not nullable, so a missing value becomes DateTime.MinValue here, while
            // ModifiedOn and DeletedOn stay null when absent.
            CreatedOn = createdOn;
            ModifiedOn = modifiedOn;
            // A null DeletedOn is the only sign in this object that the address has not been
            // deleted; there is no separate flag.
            DeletedOn = deletedOn;
            // Name and Adress are stored as given and are not rebuilt from the single name and
            // address fields, so the two can disagree if one side is changed alone.
            Name = name;
            Adress = adress;
            ExternalCustomerNumber = externalCustomerNumber;
            // The Salutation default is Salutation.Undefined, which differs from what the
            // parameterless constructor leaves when the enum's zero value is something else.
            Salutation = salutation;
            // CustomInit runs last so that a partial implementation sees all assigned values and
            // can override them.
            CustomInit();
        }
        
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
    
        /// <summary>
        /// Eindeutiger GUID des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }
        
        /// <summary>
        /// Sendernummer des Kunden - entspricht der
        /// Abrechnungsnummer
        /// </summary>
        [JsonProperty(PropertyName = "SenderId")]
        public int SenderId { get; set; }
        
        /// <summary>
        /// Zusatzname vom Kunden
        /// </summary>
        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }
        
        /// <summary>
        /// Zusätzlicher Anredetext vom Kunden
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }
        
        /// <summary>
        /// Vorname des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }
        
        /// <summary>
        /// Nachname des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }
        
        /// <summary>
        /// Titel des Kunden (zusätzlich  zur Anrede)
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }
        
        /// <summary>
        /// (ISO) Ländercode, in dem der Kunde bzw. die
        /// Einrichtung sitzt
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }
        
        /// <summary>
        /// Straße des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }
        
        /// <summary>
        /// Nummer des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }
        
        /// <summary>
        /// Ort des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }
        
        /// <summary>
        /// Postleitzahl des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }
        
        /// <summary>
        /// Postfach
        /// </summary>
        [JsonProperty(PropertyName = "PostBox")]
        public string PostBox { get; set; }
        
        /// <summary>
        /// Postleitzahl des Postfachs
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxZip")]
        public string PostBoxZip { get; set; }
        
        /// <summary>
        /// Ort des Postfachs
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxCity")]
        public string PostBoxCity { get; set; }
        
        /// <summary>
        /// (ISO) Ländercode zum Postfach
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxCountryCode")]
        public string PostBoxCountryCode { get; set; }
        
        /// <summary>
        /// Datum und Zeitpunkt der initialen Erstellung
        /// </summary>
        [JsonProperty(PropertyName = "CreatedOn")]
        public System.DateTime CreatedOn { get; set; }
        
        /// <summary>
        /// Datum und Zeitpunkt der letzten Bearbeitung,
        /// kann auch null sein, wenn noch überhaupt keine Änderung
        /// erfolgt ist
        /// </summary>
        [JsonProperty(PropertyName = "ModifiedOn")]
        public System.DateTime? ModifiedOn { get; set; }
        
        /// <summary>
        /// Gibt an, ob und wann die Adresse gelöscht
        /// wurde
        /// </summary>
        [JsonProperty(PropertyName = "DeletedOn")]
        public System.DateTime? DeletedOn { get; set; }
        
        /// <summary>
        /// Name (Textverkettung AddName, Title, Vorname, Name)
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        
        /// <summary>
        /// Adresse (Textverkettung)
        /// </summary>
        [JsonProperty(PropertyName = "Adress")]
        public string Adress { get; set; }
        
        /// <summary>
        /// Kundennummer des mobilen Auftragsmoduls (leer
        /// sofern diese nicht bei der Auftragsübertragung gesetzt wurde)
        /// </summary>
        [JsonProperty(PropertyName = "ExternalCustomerNumber")]
        public string ExternalCustomerNumber { get; set; }
        
        /// <summary>
        /// Anrede des Kunden. (Für die Kontakte von
        /// Ärztlichen Einrichtungen stellt die Anrede z.B. den
        /// Geschlecht-Kennzeichnungs-Wert (GKW) dar, der im
        /// Zusammenhang mit gültigen Patienten steht. Siehe Feld
        /// Salutation des Patienten-Objekts. )
        /// </summary>
        [JsonProperty(PropertyName = "Salutation")]
        public Salutation Salutation { get; set; }
    }
}
