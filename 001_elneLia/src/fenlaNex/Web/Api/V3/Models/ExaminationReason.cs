namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Precaution is 0, so an unset reason reads as Precaution rather than as an unknown value;
    /// there is no Unknown member. Values travel by their EnumMember names. Eliminiation is spelled
    /// this way in both the member and the wire name, and the service matches that exact string, so
    /// it must not be corrected on one side only.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ExaminationReason
    {
        /// <summary>
        /// Pre care
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Precaution")]
        Precaution = 0,

        /// <summary>
        /// Aftercare
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"FollowUp")]
        FollowUp = 1,

        /// <summary>
        /// Condition before
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ConditionPre")]
        ConditionPre = 2,

        /// <summary>
        /// State after
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ConditionPost")]
        ConditionPost = 3,

        /// <summary>
        /// Exclusion diagnosis
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Eliminiation")]
        Eliminiation = 4,

        /// <summary>
        /// Confirmation diagnosis
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Confirmation")]
        Confirmation = 5,

        /// <summary>
        /// Specific search / specific clarification
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"SpecificSearching")]
        SpecificSearching = 6,

        /// <summary>
        /// Unspecific clarification
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"UnspecificSearching")]
        UnspecificSearching = 7,

        /// <summary>
        /// Result check
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ResultChecking")]
        ResultChecking = 8,

        /// <summary>
        /// FinalChecking has no summary but is exchanged as the string FinalChecking like the
        /// others.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"FinalChecking")]
        FinalChecking = 9,

        /// <summary>
        /// Vaccination control
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"VaccinationControl")]
        VaccinationControl = 10,
    }
}
