namespace fenlaNex.Web.Api.V3.Models
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines values for PatientSortColumn.
    /// </summary>
    public enum PatientSortColumn
    {
        /// <summary>
        /// Each wire string matches the member name; the extension switches below must stay in line
        /// with them.
        /// </summary>
        [EnumMember(Value = "Lastname")]
        Lastname,
        [EnumMember(Value = "Created")]
        Created,
        [EnumMember(Value = "Modified")]
        Modified,
        [EnumMember(Value = "Sender")]
        Sender,
        [EnumMember(Value = "DateOfBirth")]
        DateOfBirth,
        /// <summary>
        /// None is a real value sent as "None". It is different from a null column, which
        /// ToSerializedValue turns into null.
        /// </summary>
        [EnumMember(Value = "None")]
        None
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
