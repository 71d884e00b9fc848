/*
 * Treatment types, written to JSON as their EnumMember strings through StringEnumConverter rather
 * than as numbers.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for TypeOfTreatment.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum TypeOfTreatment
    {
        /// <summary>
        /// Unknown is 0, so an unset treatment type is written as "Unknown". The real types run
        /// from 1 to 4.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Curative")]
        Curative = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Preventive")]
        Preventive = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Abortion")]
        Abortion = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"EvidenceMedicalTreatment")]
        EvidenceMedicalTreatment = 4,
    }
}
