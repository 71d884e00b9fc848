namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPrepareAdditionalFields
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareAdditionalFields
        /// class.
        /// </summary>
        public OrderPrepareAdditionalFields()
        {
            // This path leaves AdditionalFieldKey null, which Validate rejects.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareAdditionalFields
        /// class.
        /// </summary>
        public OrderPrepareAdditionalFields(string additionalFieldKey, IList<string> valueList = default(IList<string>))
        {
            AdditionalFieldKey = additionalFieldKey;
            // ValueList may be null or empty; only the key is required.
            ValueList = valueList;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "AdditionalFieldKey")]
        public string AdditionalFieldKey { get; set; }

        [JsonProperty(PropertyName = "ValueList")]
        public IList<string> ValueList { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only a null key fails; an empty string key passes.
            if (AdditionalFieldKey == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AdditionalFieldKey");
            }
        }
    }
}
