namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Possible types of a patients identity 
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PatientIdentityType
    {
        /// <summary>
        /// Unknown or undefined type
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        /// <summary>
        /// Identity given by an ID card
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"IdCard")]
        IdCard = 1,

        /// <summary>
        /// Identity given by a passport
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Passport")]
        Passport = 2,

        /// <summary>
        /// Identity given by a company card
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"CompanyCard")]
        CompanyCard = 3,
    }
}
