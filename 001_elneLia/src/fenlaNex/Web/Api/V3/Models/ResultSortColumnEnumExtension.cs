/*
 * Maps ResultSortColumn to and from its member names as strings, with null standing for no value
 * in both directions: a null nullable input gives a null string, and an unlisted enum value or
 * string gives null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class ResultSortColumnEnumExtension
    {
        internal static string ToSerializedValue(this ResultSortColumn? value)
        {
            return value == null ? null : ((ResultSortColumn)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this ResultSortColumn value)
        {
            switch( value )
            {
                case ResultSortColumn.None:
                    return "None";
                case ResultSortColumn.ReportDate:
                    return "ReportDate";
                case ResultSortColumn.LabNo:
                    return "LabNo";
                case ResultSortColumn.Patient:
                    return "Patient";
            }
            return null;
        }

        /// <summary>
        /// Case-sensitive exact match, so "labno" returns null rather than LabNo; a null result
        /// means the text matched nothing, which is distinct from the None member.
        /// </summary>
        internal static ResultSortColumn? ParseResultSortColumn(this string value)
        {
            switch( value )
            {
                case "None":
                    return ResultSortColumn.None;
                case "ReportDate":
                    return ResultSortColumn.ReportDate;
                case "LabNo":
                    return ResultSortColumn.LabNo;
                case "Patient":
                    return ResultSortColumn.Patient;
            }
            return null;
        }
    }
}
