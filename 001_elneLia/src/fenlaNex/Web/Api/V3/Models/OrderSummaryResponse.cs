/*
 * Wraps one OrderSummary together with four URL strings (EditUrl, MaterialSummaryUrl, GetFormsUrl,
 * GetFormNamesUrl). All five values are optional and serialized under keys equal to the property
 * names.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderSummaryResponse
    {
        public OrderSummaryResponse()
        {
        }

        /// <summary>
        /// Every argument is optional, so a response can carry the summary with any subset of the
        /// URLs, each omitted one left null.
        /// </summary>
        public OrderSummaryResponse(OrderSummary order = null, string editUrl = null, string materialSummaryUrl = null, string getFormsUrl = null, string getFormNamesUrl = null)
        {
            this.Order = order;
            this.EditUrl = editUrl;
            this.MaterialSummaryUrl = materialSummaryUrl;
            this.GetFormsUrl = getFormsUrl;
            this.GetFormNamesUrl = getFormNamesUrl;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Order")]
        public OrderSummary Order
        {
            get;
            set;
        }

        /// <summary>
        /// The URLs are plain strings, and nothing here checks that they are absolute, well formed
        /// or non-empty.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="EditUrl")]
        public string EditUrl
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="MaterialSummaryUrl")]
        public string MaterialSummaryUrl
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="GetFormsUrl")]
        public string GetFormsUrl
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="GetFormNamesUrl")]
        public string GetFormNamesUrl
        {
            get;
            set;
        }
        #nullable restore
    }
}
