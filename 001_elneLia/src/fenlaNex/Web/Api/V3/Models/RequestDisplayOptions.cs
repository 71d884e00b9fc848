/*
 * Chooses what else is shown with requests: nothing, prices or materials. There is no Flags
 * attribute and no member for 3, so the type names one choice at a time.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum RequestDisplayOptions
    {
        /// <summary>
        /// Nichts anzeigen
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        /// <summary>
        /// Privatpreise anzeigen
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ShowPrices")]
        ShowPrices = 1,

        /// <summary>
        /// Materialien anzeigen
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ShowMaterials")]
        ShowMaterials = 2,
    }
}
