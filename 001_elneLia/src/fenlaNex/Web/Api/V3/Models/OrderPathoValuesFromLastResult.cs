namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    public partial class OrderPathoValuesFromLastResult
    {
        /// <summary>
        /// Initializes a new instance of the OrderPathoValuesFromLastResult
        /// class.
        /// </summary>
        public OrderPathoValuesFromLastResult()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPathoValuesFromLastResult
        /// class.
        /// </summary>
        public OrderPathoValuesFromLastResult(string getRecentResultValuesUrl = default(string), string togglePathoValueLastResultCollapseUrl = default(string), bool pathoValueLastResultCollapsed = default(bool))
        {
            // The two URLs are stored exactly as given, and the constructor does not check their
            // format.
            GetRecentResultValuesUrl = getRecentResultValuesUrl;
            TogglePathoValueLastResultCollapseUrl = togglePathoValueLastResultCollapseUrl;
            PathoValueLastResultCollapsed = pathoValueLastResultCollapsed;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "GetRecentResultValuesUrl")]
        public string GetRecentResultValuesUrl { get; set; }

        [JsonProperty(PropertyName = "TogglePathoValueLastResultCollapseUrl")]
        public string TogglePathoValueLastResultCollapseUrl { get; set; }

        /// <summary>
        /// This is a plain bool, so when the flag is not supplied the section is treated as not
        /// collapsed.
        /// </summary>
        [JsonProperty(PropertyName = "PathoValueLastResultCollapsed")]
        public bool PathoValueLastResultCollapsed { get; set; }

    }
}
