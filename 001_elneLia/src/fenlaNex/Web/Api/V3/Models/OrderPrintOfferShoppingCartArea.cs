namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// One print area of an offer shopping cart. There is no Validate method, so no field is
    /// checked.
    /// </summary>
    public class OrderPrintOfferShoppingCartArea
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrintOfferShoppingCartArea
        /// class.
        /// </summary>
        public OrderPrintOfferShoppingCartArea()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrintOfferShoppingCartArea
        /// class.
        /// </summary>
        public OrderPrintOfferShoppingCartArea(bool combinedPrint = default(bool), int printCount = default(int), string name = default(string), int laboratoryId = default(int), int senderId = default(int), int orderId = default(int), IList<OrderShoppingCartSection> sections = default(IList<OrderShoppingCartSection>))
        {
            // The int parameters default to 0, so an id left out is sent as 0 rather than being
            // omitted, and it cannot be told apart from a real id of 0.
            CombinedPrint = combinedPrint;
            // PrintCount is not range-checked, so 0 or a negative value is stored and sent as
            // given.
            PrintCount = printCount;
            Name = name;
            LaboratoryId = laboratoryId;
            SenderId = senderId;
            OrderId = orderId;
            // Sections is stored as given and may be null.
            Sections = sections;
        }

        /// <summary>
        /// Gets or sets a value indicating whether combined print
        /// </summary>
        [JsonProperty(PropertyName = "CombinedPrint")]
        public bool CombinedPrint { get; set; }

        /// <summary>
        /// Gets or sets number of copies.
        /// </summary>
        [JsonProperty(PropertyName = "PrintCount")]
        public int PrintCount { get; set; }

        /// <summary>
        /// Gets or sets offer name.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets laboratory identifier.
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary>
        /// Gets or sets customer/sender identifier.
        /// </summary>
        [JsonProperty(PropertyName = "SenderId")]
        public int SenderId { get; set; }

        /// <summary>
        /// Gets or sets order identifier.
        /// </summary>
        [JsonProperty(PropertyName = "OrderId")]
        public int OrderId { get; set; }

        /// <summary>
        /// Gets or sets a collection of sections.
        /// </summary>
        [JsonProperty(PropertyName = "Sections")]
        public IList<OrderShoppingCartSection> Sections { get; set; }

    }
}
