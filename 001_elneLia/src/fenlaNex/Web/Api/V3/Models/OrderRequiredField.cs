/*
 * Data object naming one order entry field together with a list of OrderRequirementPerAccountType
 * entries. Each entry states, for its AccountType, whether that field is required, and the
 * Newtonsoft.Json keys equal the property names.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderRequiredField
    {
        public OrderRequiredField()
        {
        }

        public OrderRequiredField(string orderEntryField = null, IList<OrderRequirementPerAccountType> requirementPerAccountTypes = null)
        {
            this.OrderEntryField = orderEntryField;
            this.RequirementPerAccountTypes = requirementPerAccountTypes;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderEntryField")]
        public string OrderEntryField
        {
            get;
            set;
        }

        /// <summary>
        /// May be null when not supplied. No entry per account type is enforced, and duplicate
        /// AccountType entries are not rejected.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequirementPerAccountTypes")]
        public IList<OrderRequirementPerAccountType> RequirementPerAccountTypes
        {
            get;
            set;
        }
        #nullable restore
    }
}
