using fenlaNex.Web.Api.V3.Models;
using Newtonsoft.Json;
using System;
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// ConditionInfo
    /// </summary>
    public class OrderConditionInfo
    {
        /// <summary>
        /// Initializes a new instance of the OrderConditionInfo class.
        /// </summary>
        public OrderConditionInfo() { }

        /// <summary>
        /// Initializes a new instance of the OrderConditionInfo class.
        /// </summary>
        /// <param name="value">Value that is compared in connection with the conditional additional field and the operator</param>
        public OrderConditionInfo(int conditionalAdditionalFieldId = default(int), AdditionalFieldConditionOperators operatorProperty = AdditionalFieldConditionOperators.Equals, string value = default(string))
        {
            // The default operator is Equals. An object built with no arguments therefore compares
            // field id 0 for equality against a null Value.
            ConditionalAdditionalFieldId = conditionalAdditionalFieldId;
            // The property is named OperatorProperty because "operator" is a C# keyword. On the
            // wire it is still named "Operator" through the JsonProperty attribute.
            OperatorProperty = operatorProperty;
            // Value is kept as a string whatever type the referenced field has. Converting it for
            // the comparison is left to whoever evaluates the condition.
            Value = value;
        }

        /// <summary>
        /// ID of the dependent additional field
        /// </summary>
        [JsonProperty(PropertyName = "ConditionalAdditionalFieldId")]
        public int ConditionalAdditionalFieldId { get; set; }

        /// <summary>
        /// Operator for this condition
        /// </summary>
        [JsonProperty(PropertyName = "Operator")]
        public AdditionalFieldConditionOperators OperatorProperty { get; set; }

        /// <summary>
        /// Value that is compared in connection with the conditional additional field and the operator
        /// </summary>
        [JsonProperty(PropertyName = "Value")]
        public string Value { get; set; }

    }
}
