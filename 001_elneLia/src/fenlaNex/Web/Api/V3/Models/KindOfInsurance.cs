namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Art der Kassenzugehörigkeit
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum KindOfInsurance
    {
        /// <summary>
        /// Unknown or undefined state of insurance
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        /// <summary>
        /// Insured member (Versicherter)
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Member")]
        Member = 1,

        /// <summary>
        /// Insured member for the familiy insurance (Familienversicherung)
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"FamilyInsurance")]
        FamilyInsurance = 2,

        /// <summary>
        /// Beneficary (Rentnerversicherung)
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Pensioner")]
        Pensioner = 3,
    }
}
