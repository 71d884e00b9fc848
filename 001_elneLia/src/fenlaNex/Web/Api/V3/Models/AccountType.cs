/*
 * Account kinds that StringEnumConverter writes to and reads from JSON as text, with each member's
 * EnumMember attribute fixing that text.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AccountType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AccountType
    {
        /// <summary>
        /// Unknown is zero, so a default-initialized value is Unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"PanelPatient")]
        PanelPatient = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"PrivatePatient")]
        PrivatePatient = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"OtherInvoiceRecipient")]
        OtherInvoiceRecipient = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Sender")]
        Sender = 4,
    }
}
