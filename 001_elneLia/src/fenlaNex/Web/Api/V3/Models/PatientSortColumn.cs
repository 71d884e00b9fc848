namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Lastname is 0, so an unset sort column sorts by last name; None is 5 and has to be sent
    /// explicitly to turn sorting off. Values travel by their EnumMember names.
    /// </summary>
    /// <remarks>
    /// Each wire string matches the member name; the extension switches below must stay in line
    /// with them.
    /// </remarks>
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

        /// <summary>
        /// None is a real value sent as "None". It is different from a null column, which
        /// ToSerializedValue turns into null.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 5,
    }

    /// <summary>
    /// Hand-written enum to string mapping. Adding a column means changing the enum,
    /// ToSerializedValue and the parser.
    /// </summary>
    internal static class PatientSortColumnEnumExtension
    {
        internal static string ToSerializedValue(this PatientSortColumn? value)
        {
            return value == null ? null : ((PatientSortColumn)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this PatientSortColumn value)
        {
            switch( value )
            {
                case PatientSortColumn.Lastname:
                    return "Lastname";
                case PatientSortColumn.Created:
                    return "Created";
                case PatientSortColumn.Modified:
                    return "Modified";
                case PatientSortColumn.Sender:
                    return "Sender";
                case PatientSortColumn.DateOfBirth:
                    return "DateOfBirth";
                case PatientSortColumn.None:
                    return "None";
            }
            // Only numbers outside the named members reach this line, and they give null.
            return null;
        }

        internal static PatientSortColumn? ParsePatientSortColumn(this string value)
        {
            switch( value )
            {
                case "Lastname":
                    return PatientSortColumn.Lastname;
                case "Created":
                    return PatientSortColumn.Created;
                case "Modified":
                    return PatientSortColumn.Modified;
                case "Sender":
                    return PatientSortColumn.Sender;
                case "DateOfBirth":
                    return PatientSortColumn.DateOfBirth;
                case "None":
                    return PatientSortColumn.None;
            }
            // Matching is case-sensitive; an unknown or null string gives null and does not throw.
            return null;
        }
    }
}
