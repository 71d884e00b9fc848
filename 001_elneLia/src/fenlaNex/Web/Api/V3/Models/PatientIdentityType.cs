namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Possible types of a patients identity 
    /// </summary>
    /// <remarks>
    /// Each EnumMember value matches the member name, and the extension methods below must use
    /// the same strings.
    /// </remarks>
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

    /// <summary>
    /// Converts between the enum and its wire strings by hand. If a member is added, all three
    /// switch statements need a new case.
    /// </summary>
    internal static class PatientIdentityTypeEnumExtension
    {
        internal static string ToSerializedValue(this PatientIdentityType? value)
        {
            // A null input returns null. Otherwise the value is unwrapped and passed to the
            // non-nullable overload.
            return value == null ? null : ((PatientIdentityType)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this PatientIdentityType value)
        {
            switch( value )
            {
                case PatientIdentityType.Unknown:
                    return "Unknown";
                case PatientIdentityType.IdCard:
                    return "IdCard";
                case PatientIdentityType.Passport:
                    return "Passport";
                case PatientIdentityType.CompanyCard:
                    return "CompanyCard";
            }
            // Reached only by a number outside the named members, for example
            // (PatientIdentityType)7; that returns null instead of throwing.
            return null;
        }

        internal static PatientIdentityType? ParsePatientIdentityType(this string value)
        {
            switch( value )
            {
                case "Unknown":
                    return PatientIdentityType.Unknown;
                case "IdCard":
                    return PatientIdentityType.IdCard;
                case "Passport":
                    return PatientIdentityType.Passport;
                case "CompanyCard":
                    return PatientIdentityType.CompanyCard;
            }
            // Matching is exact and case-sensitive; "idcard", an empty string and null all return
            // null.
            return null;
        }
    }
}
