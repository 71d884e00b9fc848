namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Customer list entry
    /// </summary>
    public partial class CustomerGetListResponseEntry
    {
        /// <summary>
        /// Initializes a new instance of the
        /// CustomerGetListResponseEntry class.
        /// </summary>
        public CustomerGetListResponseEntry()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// CustomerGetListResponseEntry class.
        /// </summary>
        public CustomerGetListResponseEntry(int id = default(int), int senderId = default(int), string addName = default(string), string preWord = default(string), string firstname = default(string), string lastname = default(string), string title = default(string), string countryCode = default(string), string street = default(string), string number = default(string), string city = default(string), string zip = default(string), string postBox = default(string), string postBoxZip = default(string), string postBoxCity = default(string), string postBoxCountryCode = default(string), System.DateTime createdOn = default(System.DateTime), System.DateTime? modifiedOn = default(System.DateTime?), System.DateTime? deletedOn = default(System.DateTime?), string name = default(string), string adress = default(string), int animalCount = default(int), string externalCustomerNumber = default(string), Salutation salutation = Salutation.Undefined)
        {
            // All fields are optional, so a partial entry can be built with zero IDs and null
            // strings.
            Id = id;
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
            // CreatedOn is non-nullable, so a missing value becomes DateTime.MinValue.
            CreatedOn = createdOn;
            ModifiedOn = modifiedOn;
            // DeletedOn is null unless the customer is deleted.
            DeletedOn = deletedOn;
            Name = name;
            // The spelling "Adress" matches the JSON name and must stay as it is for
            // serialization.
            Adress = adress;
            // AnimalCount is sent by the service, and nothing here recomputes it.
            AnimalCount = animalCount;
            ExternalCustomerNumber = externalCustomerNumber;
            // Salutation defaults to Undefined.
            Salutation = salutation;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets iD of the customer
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets iD of the sender, the customer belongs to
        /// </summary>
        [JsonProperty(PropertyName = "SenderId")]
        public int SenderId { get; set; }

        /// <summary>
        /// Gets or sets alphanumeric information about the customer
        /// </summary>
        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }

        /// <summary>
        /// Gets or sets prior word of customer name
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        /// <summary>
        /// Gets or sets first name of customer
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets last name of customer
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets title of customer
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets country code of customer (fe. AT)
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets street name of customer
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        /// <summary>
        /// Gets or sets street number of customer
        /// </summary>
        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets city name of customer
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets zip code (fe. 2100)
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets post box number
        /// </summary>
        [JsonProperty(PropertyName = "PostBox")]
        public string PostBox { get; set; }

        /// <summary>
        /// Gets or sets post box zip code
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxZip")]
        public string PostBoxZip { get; set; }

        /// <summary>
        /// Gets or sets post box city
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxCity")]
        public string PostBoxCity { get; set; }

        /// <summary>
        /// Gets or sets post box country code (fe. AT)
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxCountryCode")]
        public string PostBoxCountryCode { get; set; }

        /// <summary>
        /// Gets or sets creation date (UTC)
        /// </summary>
        [JsonProperty(PropertyName = "CreatedOn")]
        public System.DateTime CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets last modification date (UTC)
        /// </summary>
        [JsonProperty(PropertyName = "ModifiedOn")]
        public System.DateTime? ModifiedOn { get; set; }

        /// <summary>
        /// Gets or sets deletion date (UTC) -&gt; only available if deleted
        /// </summary>
        [JsonProperty(PropertyName = "DeletedOn")]
        public System.DateTime? DeletedOn { get; set; }

        /// <summary>
        /// Gets or sets full customer name
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets combined address field
        /// </summary>
        [JsonProperty(PropertyName = "Adress")]
        public string Adress { get; set; }

        /// <summary>
        /// Gets or sets number of animals that belongs to this customer
        /// </summary>
        [JsonProperty(PropertyName = "AnimalCount")]
        public int AnimalCount { get; set; }

        /// <summary>
        /// Gets or sets a user keyable customer number which is mandatory if
        /// the customer field is mandatory
        /// </summary>
        [JsonProperty(PropertyName = "ExternalCustomerNumber")]
        public string ExternalCustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets salutation of customer
        /// </summary>
        [JsonProperty(PropertyName = "Salutation")]
        public Salutation Salutation { get; set; }
    }
}
