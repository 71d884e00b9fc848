/*
 * Serializes ResultTypeFilterMask values to their member names and parses those names back, with
 * null for anything unmatched. The nullable overload handles the null case and otherwise defers to
 * the plain overload. The two switches list the same nine names, so each listed member
 * round-trips.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class ResultTypeFilterMaskEnumExtension
    {
        internal static string ToSerializedValue(this ResultTypeFilterMask? value)
        {
            return value == null ? null : ((ResultTypeFilterMask)value).ToSerializedValue();
        }

        /// <summary>
        /// The switch tests equality against single members only. A value built by OR-ing members
        /// together matches a case only if it happens to equal one listed member; otherwise the
        /// result is null.
        /// </summary>
        internal static string ToSerializedValue(this ResultTypeFilterMask value)
        {
            switch( value )
            {
                case ResultTypeFilterMask.None:
                    return "None";
                case ResultTypeFilterMask.FinalResult:
                    return "FinalResult";
                case ResultTypeFilterMask.PartialResult:
                    return "PartialResult";
                case ResultTypeFilterMask.ArchiveResult:
                    return "ArchiveResult";
                case ResultTypeFilterMask.PreliminaryResult:
                    return "PreliminaryResult";
                case ResultTypeFilterMask.SubsequentRequest:
                    return "SubsequentRequest";
                case ResultTypeFilterMask.SpecialistResult:
                    return "SpecialistResult";
                case ResultTypeFilterMask.CollaborativeLaboratoryResult:
                    return "CollaborativeLaboratoryResult";
                case ResultTypeFilterMask.MicrobiologyResult:
                    return "MicrobiologyResult";
            }
            return null;
        }

        /// <summary>
        /// Combined or comma-separated names are not split here, so such input returns null, as do
        /// other casings and null. "None" returns the None member, not null.
        /// </summary>
        internal static ResultTypeFilterMask? ParseResultTypeFilterMask(this string value)
        {
            switch( value )
            {
                case "None":
                    return ResultTypeFilterMask.None;
                case "FinalResult":
                    return ResultTypeFilterMask.FinalResult;
                case "PartialResult":
                    return ResultTypeFilterMask.PartialResult;
                case "ArchiveResult":
                    return ResultTypeFilterMask.ArchiveResult;
                case "PreliminaryResult":
                    return ResultTypeFilterMask.PreliminaryResult;
                case "SubsequentRequest":
                    return ResultTypeFilterMask.SubsequentRequest;
                case "SpecialistResult":
                    return ResultTypeFilterMask.SpecialistResult;
                case "CollaborativeLaboratoryResult":
                    return ResultTypeFilterMask.CollaborativeLaboratoryResult;
                case "MicrobiologyResult":
                    return ResultTypeFilterMask.MicrobiologyResult;
            }
            return null;
        }
    }
}
