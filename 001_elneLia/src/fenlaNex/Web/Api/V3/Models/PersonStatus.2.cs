namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// FirstInducer is 0, so an unset status deserializes as FirstInducer; there is no Unknown
    /// member. Each status is exchanged by its EnumMember string, so the names must match the
    /// service exactly. Patient and Insurant are separate values, and so are the sender, recipient
    /// and institution variants.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PersonStatus
    {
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
}
