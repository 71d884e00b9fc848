/*
 * Classifies the kinds of document the API can list or return, from order forms and labels to
 * offers and cancellation documents. Values cross JSON as their EnumMember strings, which match
 * the member names exactly. A renamed member keeps its wire form only if its attribute string is
 * left as it is.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum DocumentType
    {
        /// <summary>
        /// Unknown is 0, so it is what an unset field of this type holds.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"OrderForm")]
        OrderForm = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Label")]
        Label = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"OrderLabel")]
        OrderLabel = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"CumulativReport")]
        CumulativReport = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"AdditionalDocument")]
        AdditionalDocument = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"AdditionalLabel")]
        AdditionalLabel = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"ShippingList")]
        ShippingList = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"Offer")]
        Offer = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"PatientUserDocument")]
        PatientUserDocument = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"ZPasLabel")]
        ZPasLabel = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"CancellationDocument")]
        CancellationDocument = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"ListLabelPrinterDefinitionFile")]
        ListLabelPrinterDefinitionFile = 12,
    }
}
