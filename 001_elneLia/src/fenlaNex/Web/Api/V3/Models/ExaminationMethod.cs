namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Unknown is 0 and is the default for an unset field. Values travel by name via
    /// StringEnumConverter, so renaming a member or its EnumMember string breaks the JSON contract.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ExaminationMethod
    {
        /// <summary>
        /// Unknown value
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        /// <summary>
        /// Contract service examination (contract service)
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ContractService")]
        ContractService = 1,

        /// <summary>
        /// Consultative examination (third party)
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ConsultativeExamination")]
        ConsultativeExamination = 2,

        /// <summary>
        /// The wire name is CoOrFurtherTreatment, so it must match the service exactly.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"CoOrFurtherTreatment")]
        CoOrFurtherTreatment = 3,
    }
}
