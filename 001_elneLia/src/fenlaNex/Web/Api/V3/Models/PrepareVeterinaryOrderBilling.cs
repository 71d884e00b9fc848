/*
 * Defines a two-value billing enum, sent as JSON strings through its converter. An internal
 * extension class maps the enum to its strings and back. Both lookups return null on input they do
 * not recognise instead of throwing.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Customer is 0 and is the default. Values go by name.
    /// </summary>
    /// <remarks>
    /// Only two billing targets exist; the wire strings match the member names.
    /// </remarks>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PrepareVeterinaryOrderBilling
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Customer")]
        Customer = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Sender")]
        Sender = 1,
    }

    internal static class PrepareVeterinaryOrderBillingEnumExtension
    {
        /// <summary>
        /// A null input returns null; any other value is unwrapped and passed to the plain
        /// overload.
        /// </summary>
        internal static string ToSerializedValue(this PrepareVeterinaryOrderBilling? value)
        {
            return value == null ? null : ((PrepareVeterinaryOrderBilling)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this PrepareVeterinaryOrderBilling value)
        {
            // Only 0 and 1 have cases. Any other cast integer, such as
            // (PrepareVeterinaryOrderBilling)2, returns null.
            switch( value )
            {
                case PrepareVeterinaryOrderBilling.Customer:
                    return "Customer";
                case PrepareVeterinaryOrderBilling.Sender:
                    return "Sender";
            }
            return null;
        }

        internal static PrepareVeterinaryOrderBilling? ParsePrepareVeterinaryOrderBilling(this string value)
        {
            // The match is exact and case-sensitive, so "sender" returns null, not Sender.
            switch( value )
            {
                case "Customer":
                    return PrepareVeterinaryOrderBilling.Customer;
                case "Sender":
                    return PrepareVeterinaryOrderBilling.Sender;
            }
            return null;
        }
    }
}
