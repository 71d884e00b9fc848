namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Enthält alle möglichen Daten des KVP für den Druck am OSC.
    /// </summary>
    public class PrintOffer
    {
        /// <summary>
        /// Initializes a new instance of the PrintOffer class.
        /// </summary>
        public PrintOffer()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PrintOffer class.
        /// </summary>
        public PrintOffer(IList<OrderPrintOfferShoppingCartArea> areas = default(IList<OrderPrintOfferShoppingCartArea>))
        {
            // Areas is kept as given and may be null; the class adds no default list.
            Areas = areas;
        }

        /// <summary>
        /// Gets or sets the Areas property.
        /// </summary>
        [JsonProperty(PropertyName = "Areas")]
        public IList<OrderPrintOfferShoppingCartArea> Areas { get; set; }
    }
}
