namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    public partial class OrderPrepareInvoiceRecipientInfo
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareInvoiceRecipientInfo
        /// class.
        /// </summary>
        public OrderPrepareInvoiceRecipientInfo()
        {
            // Every field is optional and unvalidated, so an empty recipient is accepted.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareInvoiceRecipientInfo
        /// class.
        /// </summary>
        public OrderPrepareInvoiceRecipientInfo(string name = default(string), string title = default(string), string street = default(string), string city = default(string), string zip = default(string))
        {
            // Name and Title are separate fields; any joining for display happens elsewhere.
            Name = name;
            Title = title;
            Street = street;
            City = city;
            Zip = zip;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

    }
}
