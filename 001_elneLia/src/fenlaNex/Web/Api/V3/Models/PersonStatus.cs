/*
 * Defines a role enum with sixteen members and converts it to and from the strings it is sent as.
 * The StringEnumConverter on the type handles JSON by writing each member's EnumMember string. The
 * internal extension class gives code the same mapping directly. The nullable ToSerializedValue
 * forwards any non-null value to the plain overload, which switches on the member.
 * ParsePersonStatus switches on the string in the other direction. Neither lookup throws on an
 * unmatched input; both return null, so callers must treat null as "no mapping".
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// FirstInducer is 0, so an unset status deserializes as FirstInducer; there is no Unknown
    /// member. Each status is exchanged by its EnumMember string, so the names must match the
    /// service exactly. Patient and Insurant are separate values, and so are the sender, recipient
    /// and institution variants.
    /// </summary>
    /// <remarks>
    /// Wire strings match the member names, and both switch statements below must list all
    /// sixteen members.
    /// </remarks>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PersonStatus
    {
        /// <summary>
        /// The numbers run from 0 to 15 with no gaps. JSON written through the converter carries
        /// the EnumMember string, not the number, so renaming a Value string changes the wire
        /// format even when the number stays the same.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"FirstInducer")]
        FirstInducer = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"SenderDoctor")]
        SenderDoctor = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"SenderOther")]
        SenderOther = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Insurant")]
        Insurant = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"InvoiceRecipient")]
        InvoiceRecipient = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Representative")]
        Representative = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"LaboratoryDoctor")]
        LaboratoryDoctor = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"ServiceProvider")]
        ServiceProvider = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"SoftwareResponsible")]
        SoftwareResponsible = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"AdditionalResultRecipient")]
        AdditionalResultRecipient = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"Owner")]
        Owner = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"Patient")]
        Patient = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"Remitter")]
        Remitter = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"GovernmentInstitution")]
        GovernmentInstitution = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"OtherLegalPerson")]
        OtherLegalPerson = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"OtherMedicalInstitution")]
        OtherMedicalInstitution = 15,
    }

    internal static class PersonStatusEnumExtension
    {
        /// <summary>
        /// Null in gives null out. Otherwise the cast unwraps the nullable and calls the
        /// non-nullable overload. For example, a PersonStatus? holding Patient yields "Patient",
        /// and an empty PersonStatus? yields null.
        /// </summary>
        internal static string ToSerializedValue(this PersonStatus? value)
        {
            return value == null ? null : ((PersonStatus)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this PersonStatus value)
        {
            // Each case returns the same literal as its EnumMember attribute, so this switch and
            // the attributes must be edited together.
            switch( value )
            {
                case PersonStatus.FirstInducer:
                    return "FirstInducer";
                case PersonStatus.SenderDoctor:
                    return "SenderDoctor";
                case PersonStatus.SenderOther:
                    return "SenderOther";
                case PersonStatus.Insurant:
                    return "Insurant";
                case PersonStatus.InvoiceRecipient:
                    return "InvoiceRecipient";
                case PersonStatus.Representative:
                    return "Representative";
                case PersonStatus.LaboratoryDoctor:
                    return "LaboratoryDoctor";
                case PersonStatus.ServiceProvider:
                    return "ServiceProvider";
                case PersonStatus.SoftwareResponsible:
                    return "SoftwareResponsible";
                case PersonStatus.AdditionalResultRecipient:
                    return "AdditionalResultRecipient";
                case PersonStatus.Owner:
                    return "Owner";
                case PersonStatus.Patient:
                    return "Patient";
                case PersonStatus.Remitter:
                    return "Remitter";
                case PersonStatus.GovernmentInstitution:
                    return "GovernmentInstitution";
                case PersonStatus.OtherLegalPerson:
                    return "OtherLegalPerson";
                case PersonStatus.OtherMedicalInstitution:
                    return "OtherMedicalInstitution";
            }
            // This line is reached only by a value with no named member, such as (PersonStatus)16
            // or (PersonStatus)(-1). Such a value serializes to null instead of raising an error.
            return null;
        }

        internal static PersonStatus? ParsePersonStatus(this string value)
        {
            // A C# string switch compares exactly and is case-sensitive, with no trimming.
            // "Patient" parses, but "patient" or " Patient" falls through to null. A null input
            // also matches no case.
            switch( value )
            {
                case "FirstInducer":
                    return PersonStatus.FirstInducer;
                case "SenderDoctor":
                    return PersonStatus.SenderDoctor;
                case "SenderOther":
                    return PersonStatus.SenderOther;
                case "Insurant":
                    return PersonStatus.Insurant;
                case "InvoiceRecipient":
                    return PersonStatus.InvoiceRecipient;
                case "Representative":
                    return PersonStatus.Representative;
                case "LaboratoryDoctor":
                    return PersonStatus.LaboratoryDoctor;
                case "ServiceProvider":
                    return PersonStatus.ServiceProvider;
                case "SoftwareResponsible":
                    return PersonStatus.SoftwareResponsible;
                case "AdditionalResultRecipient":
                    return PersonStatus.AdditionalResultRecipient;
                case "Owner":
                    return PersonStatus.Owner;
                case "Patient":
                    return PersonStatus.Patient;
                case "Remitter":
                    return PersonStatus.Remitter;
                case "GovernmentInstitution":
                    return PersonStatus.GovernmentInstitution;
                case "OtherLegalPerson":
                    return PersonStatus.OtherLegalPerson;
                case "OtherMedicalInstitution":
                    return PersonStatus.OtherMedicalInstitution;
            }
            // Null here means the string was not recognised. It is distinct from FirstInducer,
            // which is what a default or zero value would give.
            return null;
        }
    }
}
