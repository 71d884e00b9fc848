namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Procedure is 0, so an unset value deserializes as Procedure; there is no Unknown member and
    /// Other is 11. The EnumMember strings, not the numbers, go into the JSON, and several differ
    /// from their summaries, such as Rheumatism for the musculoskeletal system and Travelling for
    /// travel precautions, so the wire names must be kept as they stand.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ExaminationReasonSpecification
    {
        /// <summary>
        /// Operation
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Procedure")]
        Procedure = 0,

        /// <summary>
        /// Pharmaceutical Administration
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DrugAdministration")]
        DrugAdministration = 1,

        /// <summary>
        /// Fever of unknown origin
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"UnclearFever")]
        UnclearFever = 2,

        /// <summary>
        /// Infectious disease
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Infection")]
        Infection = 3,

        /// <summary>
        /// Musculoskeletal system
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Rheumatism")]
        Rheumatism = 4,

        /// <summary>
        /// Allergy
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Allergy")]
        Allergy = 5,

        /// <summary>
        /// Cardiovascular
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Cardiovascular")]
        Cardiovascular = 6,

        /// <summary>
        /// Tumor diseases
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Tumor")]
        Tumor = 7,

        /// <summary>
        /// Vaccinations
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Vaccinations")]
        Vaccinations = 8,

        /// <summary>
        /// Travel precautions
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Travelling")]
        Travelling = 9,

        /// <summary>
        /// Immunity after infection
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ImmunityAfterInfection")]
        ImmunityAfterInfection = 10,

        /// <summary>
        /// Other
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Other")]
        Other = 11,
    }
}
