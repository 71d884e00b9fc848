namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Street address of the patient. The street and house number are kept in separate fields.
    /// </summary>
    public class PatientStreetAdress
    {
        /// <summary>
        /// Initializes a new instance of the PatientStreetAdress class.
        /// </summary>
        public PatientStreetAdress()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientStreetAdress class.
        /// </summary>
        /// <param name="street">Strasse des Hauses / Wohnung des Patienten. Bitte
        /// keine Hausnummern eintragen. Nutzen Sie dafür die HouseNumber
        /// Eigenschaft</param>
        /// <param name="houseNumber">Hausnummer des Patientenhauses</param>
        /// <param name="zip">PLZ des Hauses</param>
        /// <param name="city">Stadt des Hauses</param>
        public PatientStreetAdress(string street = default(string), string houseNumber = default(string), string countryCode = default(string), string zip = default(string), string city = default(string))
        {
            // Street should hold no house number; according to its comment, that goes in
            // HouseNumber.
            Street = street;
            // HouseNumber is a string, so values like "12a" keep their letters.
            HouseNumber = houseNumber;
            CountryCode = countryCode;
            Zip = zip;
            City = city;
        }

        /// <summary>
        /// Gets or sets strasse des hauses / wohnung des patienten. Bitte keine
        /// hausnummern eintragen. Nutzen sie dafür die housenumber eigenschaft
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        /// <summary>
        /// Gets or sets hausnummer des patientenhauses
        /// </summary>
        [JsonProperty(PropertyName = "HouseNumber")]
        public string HouseNumber { get; set; }

        /// <summary>
        /// CountryCode is passed through as given; nothing here checks its format.
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets plz des hauses
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets stadt des hauses
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }
    }
}
