namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    public partial class OrderOptionInfo
    {
        /// <summary>
        /// Initializes a new instance of the OrderOptionInfo class.
        /// </summary>
        public OrderOptionInfo()
        {
            // Name and Value both stay null until they are set; nothing checks that either one is
            // present.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderOptionInfo class.
        /// </summary>
        public OrderOptionInfo(string name = default(string), string value = default(string))
        {
            Name = name;
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Value is a string, so any typed option must be parsed by whoever reads it.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Value")]
        public string Value { get; set; }

    }
}
