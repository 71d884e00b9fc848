namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Lastname is 0, so an unset sort column sorts by last name; None is 5 and has to be sent
    /// explicitly to turn sorting off. Values travel by their EnumMember names.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PatientSortColumn
    {
        /// <summary>
        /// Nach Nachname sortieren
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Lastname")]
        Lastname = 0,

        /// <summary>
        /// Nach Patientnanlagedatum sortieren
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Created")]
        Created = 1,

        /// <summary>
        /// Nach Patientenänderungsdatum sortieren
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Modified")]
        Modified = 2,

        /// <summary>
        /// Nach einsendenden Arzt sortieren
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Sender")]
        Sender = 3,

        /// <summary>
        /// Nach Geburtstag sortieren
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DateOfBirth")]
        DateOfBirth = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 5,
    }
}
