/*
 * Pairs an AccountType string with an IsRequired flag, for use inside
 * OrderRequiredField.RequirementPerAccountTypes.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderRequirementPerAccountType
    {
        public OrderRequirementPerAccountType()
        {
        }

        public OrderRequirementPerAccountType(string accountType = null, bool isRequired = false)
        {
            this.AccountType = accountType;
            this.IsRequired = isRequired;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="AccountType")]
        public string AccountType
        {
            get;
            set;
        }

        /// <summary>
        /// A bool absent from the JSON reads as false, so an absent flag means not required.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="IsRequired")]
        public bool IsRequired
        {
            get;
            set;
        }
        #nullable restore
    }
}
