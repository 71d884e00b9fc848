namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    public partial class OrderPrepareFirstInducerInfo
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareFirstInducerInfo
        /// class.
        /// </summary>
        public OrderPrepareFirstInducerInfo()
        {
            // Both identifiers are optional strings and their format is not checked.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareFirstInducerInfo
        /// class.
        /// </summary>
        public OrderPrepareFirstInducerInfo(string lanr = default(string), string bsnr = default(string))
        {
            // Lanr and Bsnr are stored exactly as given; leading zeros survive because they are
            // strings.
            Lanr = lanr;
            Bsnr = bsnr;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "Lanr")]
        public string Lanr { get; set; }

        [JsonProperty(PropertyName = "Bsnr")]
        public string Bsnr { get; set; }

    }
}
