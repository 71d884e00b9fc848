namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Customer is 0 and is the default. Values go by name.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PrepareVeterinaryOrderBilling
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Customer")]
        Customer = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Sender")]
        Sender = 1,
    }
}
