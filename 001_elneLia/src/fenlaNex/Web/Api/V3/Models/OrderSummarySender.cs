namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Wird als Absender des Auftrages benötigt
    /// </summary>
    public class OrderSummarySender
    {
        /// <summary>
        /// Initializes a new instance of the OrderSummarySender class.
        /// </summary>
        public OrderSummarySender()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderSummarySender class.
        /// </summary>
        /// <param name="id">Auftraggeber ID</param>
        /// <param name="bsnr">Betriebsstättennummer</param>
        /// <param name="fullname">Name des Auftraggebers oder
        /// Einsenderpraxis</param>
        public OrderSummarySender(int id = default(int), string bsnr = default(string), string fullname = default(string))
        {
            // Plain copy of the three arguments; with no arguments Id is 0 and both strings are
            // null, so a 0 Id means it was never set, not a real sender.
            Id = id;
            // Bsnr is kept as a string, so leading zeros and formatting sent by the service
            // survive unchanged.
            Bsnr = bsnr;
            Fullname = fullname;
        }

        /// <summary>
        /// Gets or sets auftraggeber ID
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets betriebsstättennummer
        /// </summary>
        [JsonProperty(PropertyName = "Bsnr")]
        public string Bsnr { get; set; }

        /// <summary>
        /// Gets or sets name des Auftraggebers oder Einsenderpraxis
        /// </summary>
        [JsonProperty(PropertyName = "Fullname")]
        public string Fullname { get; set; }

    }
}
