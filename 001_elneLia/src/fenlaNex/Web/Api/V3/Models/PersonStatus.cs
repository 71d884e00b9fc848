namespace fenlaNex.Web.Api.V3.Models
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines values for PersonStatus.
    /// </summary>
    public enum PersonStatus
    {
        /// <summary>
        /// Wire strings match the member names, and both switch statements below must list all
        /// sixteen members.
        /// </summary>
        [EnumMember(Value = "FirstInducer")]
        FirstInducer,
        [EnumMember(Value = "SenderDoctor")]
        SenderDoctor,
        [EnumMember(Value = "SenderOther")]
        SenderOther,
        [EnumMember(Value = "Insurant")]
        Insurant,
        [EnumMember(Value = "InvoiceRecipient")]
        InvoiceRecipient,
        [EnumMember(Value = "Representative")]
        Representative,
        [EnumMember(Value = "LaboratoryDoctor")]
        LaboratoryDoctor,
        [EnumMember(Value = "ServiceProvider")]
        ServiceProvider,
        [EnumMember(Value = "SoftwareResponsible")]
        SoftwareResponsible,
        [EnumMember(Value = "AdditionalResultRecipient")]
        AdditionalResultRecipient,
        [EnumMember(Value = "Owner")]
        Owner,
        [EnumMember(Value = "Patient")]
        Patient,
        [EnumMember(Value = "Remitter")]
        Remitter,
        [EnumMember(Value = "GovernmentInstitution")]
        GovernmentInstitution,
        [EnumMember(Value = "OtherLegalPerson")]
        OtherLegalPerson,
        [EnumMember(Value = "OtherMedicalInstitution")]
        OtherMedicalInstitution
    }
    /// <summary>
    /// Manual mapping for PersonStatus. Any member left out of a switch turns into null without
    /// warning.
    /// </summary>
    internal static class PersonStatusEnumExtension
    {
        internal static string ToSerializedValue(this PersonStatus? value)
        {
            // A null input gives null; any other value goes to the non-nullable overload.
            return value == null ? null : ((PersonStatus)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this PersonStatus value)
        {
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
            // Only numbers outside the sixteen named members reach this line.
            return null;
        }

        internal static PersonStatus? ParsePersonStatus(this string value)
        {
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
            // Exact, case-sensitive match; any other string, or null, gives null.
            return null;
        }
    }
}
