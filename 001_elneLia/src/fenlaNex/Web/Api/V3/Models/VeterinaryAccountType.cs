/*
 * Says whether a veterinary account is a Sender or a Customer; Sender is 0, so an unset field
 * reads as Sender.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for VeterinaryAccountType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum VeterinaryAccountType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Sender")]
        Sender = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Customer")]
        Customer = 1,
    }
}
