/*
 * Settlement kinds for an order, written to JSON as the string in each EnumMember attribute
 * through StringEnumConverter. The numbers run from 0 to 18 with no gaps. Each wire string equals
 * its member name, so renaming a member here also changes what goes over the wire unless its
 * EnumMember value stays the same.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for SettlementType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum SettlementType
    {
        /// <summary>
        /// Unknown is 0, so an unset settlement type is written as "Unknown" and not as a real
        /// settlement kind.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"PrivateLg")]
        PrivateLg = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"PrivateGoae")]
        PrivateGoae = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"HealthInsuranceLg")]
        HealthInsuranceLg = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"HzvContractComplexService")]
        HzvContractComplexService = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"HealthInsuranceEbm")]
        HealthInsuranceEbm = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"CollectiveInvoice")]
        CollectiveInvoice = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"IgelInPrivateLg")]
        IgelInPrivateLg = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"Igel")]
        Igel = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"IgelPvs")]
        IgelPvs = 9,

        /// <summary>
        /// Members 10 to 13 form the Mibi-prefixed group. MibiIgel and MiBiIgelPVS come later, at
        /// 17 and 18, after the HealthInsuranceEbm variants at 14 to 16, so the prefix does not
        /// mark a contiguous numeric range.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"MibiPanelPatient")]
        MibiPanelPatient = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"MibiPrivatePatient")]
        MibiPrivatePatient = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"MibiSender")]
        MibiSender = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"MibiOtherInvoiceRecipient")]
        MibiOtherInvoiceRecipient = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"HealthInsuranceEbmPreventive")]
        HealthInsuranceEbmPreventive = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"HealthInsuranceEbmPattern6")]
        HealthInsuranceEbmPattern6 = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"HealthInsuranceEbmPattern39")]
        HealthInsuranceEbmPattern39 = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"MibiIgel")]
        MibiIgel = 17,

        /// <summary>
        /// The wire string keeps this exact capitalisation, "MiBiIgelPVS", which differs from the
        /// "IgelPvs" pattern at 9 and the "Mibi" prefix used by the other members.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"MiBiIgelPVS")]
        MiBiIgelPVS = 18,
    }
}
