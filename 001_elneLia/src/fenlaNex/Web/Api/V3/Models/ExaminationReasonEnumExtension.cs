/*
 * Translates ExaminationReason values into request strings and parses them back. The two switches
 * hold the same eleven pairs, and each string equals its member name. Neither table has an entry
 * for an unknown reason, so null is the only result for a value or text that does not match. The
 * nullable overload lets optional values pass through as null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the ExaminationReason enumeration.
    /// </summary>
    internal static class ExaminationReasonEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="ExaminationReason?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this ExaminationReason? value)
        {
            // A null input gives null. A non-null input is cast so that the non-nullable overload
            // handles it.
            return value == null ? null : ((ExaminationReason)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="ExaminationReason" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this ExaminationReason value)
        {
            // Example: ExaminationReason.FollowUp yields "FollowUp", and parsing "FollowUp"
            // returns ExaminationReason.FollowUp.
            switch(value)
            {
                case ExaminationReason.Precaution:
                    return "Precaution";
                case ExaminationReason.FollowUp:
                    return "FollowUp";
                case ExaminationReason.ConditionPre:
                    return "ConditionPre";
                case ExaminationReason.ConditionPost:
                    return "ConditionPost";
                // The string copies the member name letter for letter, and the parser below checks
                // for the same letters.
                case ExaminationReason.Eliminiation:
                    return "Eliminiation";
                case ExaminationReason.Confirmation:
                    return "Confirmation";
                case ExaminationReason.SpecificSearching:
                    return "SpecificSearching";
                case ExaminationReason.UnspecificSearching:
                    return "UnspecificSearching";
                case ExaminationReason.ResultChecking:
                    return "ResultChecking";
                case ExaminationReason.FinalChecking:
                    return "FinalChecking";
                case ExaminationReason.VaccinationControl:
                    return "VaccinationControl";
            }
            // Any value that is not one of the eleven named cases, such as an integer cast to the
            // enumeration, ends here.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a
        /// <see cref="ExaminationReason" /> value.
        /// </summary>
        internal static ExaminationReason? ParseExaminationReason(this string value)
        {
            // Matching is exact and case-sensitive; "followup" or a null string finds no case.
            switch(value)
            {
                case "Precaution":
                    return ExaminationReason.Precaution;
                case "FollowUp":
                    return ExaminationReason.FollowUp;
                case "ConditionPre":
                    return ExaminationReason.ConditionPre;
                case "ConditionPost":
                    return ExaminationReason.ConditionPost;
                // Paired with the serializer's literal for the same member; both must change
                // together.
                case "Eliminiation":
                    return ExaminationReason.Eliminiation;
                case "Confirmation":
                    return ExaminationReason.Confirmation;
                case "SpecificSearching":
                    return ExaminationReason.SpecificSearching;
                case "UnspecificSearching":
                    return ExaminationReason.UnspecificSearching;
                case "ResultChecking":
                    return ExaminationReason.ResultChecking;
                case "FinalChecking":
                    return ExaminationReason.FinalChecking;
                case "VaccinationControl":
                    return ExaminationReason.VaccinationControl;
            }
            // Unmatched text gives null, and callers choose their own fallback, because no default
            // reason is applied here.
            return null;
        }
    }
}
