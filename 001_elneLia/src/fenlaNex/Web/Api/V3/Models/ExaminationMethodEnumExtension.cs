namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the ExaminationMethod enumeration.
    /// </summary>
    internal static class ExaminationMethodEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="ExaminationMethod?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this ExaminationMethod? value)
        {
            // A null input returns null.
            return value == null ? null : ((ExaminationMethod)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="ExaminationMethod" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this ExaminationMethod value)
        {
            // The wire strings equal the member names, including "CoOrFurtherTreatment".
            switch(value)
            {
                case ExaminationMethod.Unknown:
                    return "Unknown";
                case ExaminationMethod.ContractService:
                    return "ContractService";
                case ExaminationMethod.ConsultativeExamination:
                    return "ConsultativeExamination";
                case ExaminationMethod.CoOrFurtherTreatment:
                    return "CoOrFurtherTreatment";
            }
            // A value without a case here returns null.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a
        /// <see cref="ExaminationMethod" /> value.
        /// </summary>
        internal static ExaminationMethod? ParseExaminationMethod(this string value)
        {
            // Parsing is exact and case-sensitive.
            switch(value)
            {
                case "Unknown":
                    return ExaminationMethod.Unknown;
                case "ContractService":
                    return ExaminationMethod.ContractService;
                case "ConsultativeExamination":
                    return ExaminationMethod.ConsultativeExamination;
                case "CoOrFurtherTreatment":
                    return ExaminationMethod.CoOrFurtherTreatment;
            }
            // An unmatched string returns null, not ExaminationMethod.Unknown.
            return null;
        }
    }
}
