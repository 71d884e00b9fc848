/*
 * Billing values: twelve members numbered 0 to 11, each written to and read from JSON as its
 * EnumMember text via StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for BillingInformation.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum BillingInformation
    {
        /// <summary>
        /// GkvLaboratorySpecialist is zero, so an unset billing value serializes as this member
        /// rather than as NoAllocation or Cancelled.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"GkvLaboratorySpecialist")]
        GkvLaboratorySpecialist = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"GkvCollaborativeLaboratory")]
        GkvCollaborativeLaboratory = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"PkvLaboratorySpecialist")]
        PkvLaboratorySpecialist = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"PkvCollaborativeLaboratory")]
        PkvCollaborativeLaboratory = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"SelectiveContract")]
        SelectiveContract = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Igel")]
        Igel = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"OtherCostTakeover")]
        OtherCostTakeover = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"Asv")]
        Asv = 7,

        /// <summary>
        /// Values 8 and 9 come after Asv rather than next to the similarly named members 0 and 1.
        /// The numbers are explicit, so the order of the lines does not decide them.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"GkvLaboratorySpecialistPreventive")]
        GkvLaboratorySpecialistPreventive = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"GkvCollaborativeLaboratoryPreventive")]
        GkvCollaborativeLaboratoryPreventive = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"NoAllocation")]
        NoAllocation = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"Cancelled")]
        Cancelled = 11,
    }
}
