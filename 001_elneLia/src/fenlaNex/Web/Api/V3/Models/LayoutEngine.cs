/*
 * Selects the layout engine, from None through Minimalistic and Full to ExternalApplication; None
 * is 0, so an unset setting means None.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum LayoutEngine
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Minimalistic")]
        Minimalistic = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Full")]
        Full = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"ExternalApplication")]
        ExternalApplication = 3,
    }
}
