namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Definiert das Request-Objekt zum aktualisieren der
    /// Adressänderungen eines Kunden
    /// </summary>
    public partial class CustomerUpdateRequest
    {
        /// <summary>
        /// Initializes a new instance of the CustomerUpdateRequest class.
        /// </summary>
        public CustomerUpdateRequest()
        {
            // The parameterless constructor leaves every field null and Salutation at the enum's
            // zero value; in that state, serialising sends nulls for all address fields.
            CustomInit();
        }
        
        /// <summary>
        /// Initializes a new instance of the CustomerUpdateRequest class.
        /// </summary>
        /// <param name="salutation">Anrede des Kunden. (Für die Antworten einer
        /// Anfrage von Ärztlichen Einrichtungen stellt die Anrede z.B.
        /// den Geschlecht-Kennzeichnungs-Wert (GKW) dar, der im
        /// Zusammenhang mit gültigen Patienten steht. Siehe Feld
        /// Salutation des Patienten-Objekts. )</param>
        /// <param name="addName">Zusatzname des Kunden</param>
        /// <param name="preWord">Zusätzlicher Anredetext des Kunden</param>
        /// <param name="title">Titel des Kunden (zur Anrede)</param>
        /// <param name="firstname">Vorname des Kunden</param>
        /// <param name="lastname">Nachname des Kunden</param>
        /// <param name="countryCode">Ländercode des Kunden</param>
        /// <param name="street">Straße</param>
        /// <param name="number">Hausnummer</param>
        /// <param name="city">Ort</param>
        /// <param name="zip">Postleitzahl</param>
        /// <param name="postBox">Postfach</param>
        /// <param name="postBoxZip">Postleitzahl des Postfachs</param>
        /// <param name="postBoxCity">Ort des Postfachs</param>
        /// <param name="postBoxCountryCode">Ländercode des Postfachs</param>
        public CustomerUpdateRequest(Salutation salutation = Salutation.Undefined, string addName = default(string), string preWord = default(string), string title = default(string), string firstname = default(string), string lastname = default(string), string countryCode = default(string), string street = default(string), string number = default(string), string city = default(string), string zip = default(string), string postBox = default(string), string postBoxZip = default(string), string postBoxCity = default(string), string postBoxCountryCode = default(string))
        {
            // Salutation is a non-nullable enum, so the request always carries one, and Undefined
            // is sent when the caller gives none.
            Salutation = salutation;
            // The order of assignments does not matter; each property is independent and nothing
            // is derived.
            AddName = addName;
            PreWord = preWord;
            Title = title;
            Firstname = firstname;
            Lastname = lastname;
            // The country codes are free strings with no format check here, so any validation of
            // the ISO code is left to the service.
            CountryCode = countryCode;
            Street = street;
            Number = number;
            City = city;
            Zip = zip;
            // Postbox fields are separate from street fields, and both groups can be sent together
            // with no check that either is complete.
            PostBox = postBox;
            PostBoxZip = postBoxZip;
            PostBoxCity = postBoxCity;
            PostBoxCountryCode = postBoxCountryCode;
            // CustomInit runs after all assignments, so a partial implementation can set defaults
            // for values that are still null.
            CustomInit();
        }
        
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
    
        /// <summary>
        /// Anrede des Kunden. (Für die Antworten einer Anfrage
        /// von Ärztlichen Einrichtungen stellt die Anrede z.B. den
        /// Geschlecht-Kennzeichnungs-Wert (GKW) dar, der im
        /// Zusammenhang mit gültigen Patienten steht. Siehe Feld
        /// Salutation des Patienten-Objekts. )
        /// </summary>
        [JsonProperty(PropertyName = "Salutation")]
        public Salutation Salutation { get; set; }
        
        /// <summary>
        /// Zusatzname des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }
        
        /// <summary>
        /// Zusätzlicher Anredetext des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }
        
        /// <summary>
        /// Titel des Kunden (zur Anrede)
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }
        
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
        /// Ländercode des Kunden
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }
        
        /// <summary>
        /// Straße
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }
        
        /// <summary>
        /// Hausnummer
        /// </summary>
        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }
        
        /// <summary>
        /// Ort
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }
        
        /// <summary>
        /// Postleitzahl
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
        /// Ländercode des Postfachs
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxCountryCode")]
        public string PostBoxCountryCode { get; set; }
    }
}
