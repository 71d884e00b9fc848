namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Default is 0, so an unset format leaves numbers as the user entered them. The other four
    /// names encode the decimal mark and thousand separator, for example 1.234.567,891234 for
    /// DecimalCommaWithThousandSeparator. Values travel by these names in the JSON.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum NumberFormat
    {
        /// <summary>
        /// Numbers are not formatted, but presented in the way they were entered by the user
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Default")]
        Default = 0,

        /// <summary>
        /// Example 1234,567891234
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DecimalCommaNoThousandSeparator")]
        DecimalCommaNoThousandSeparator = 1,

        /// <summary>
        /// Example 1.234.567,891234
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DecimalCommaWithThousandSeparator")]
        DecimalCommaWithThousandSeparator = 2,

        /// <summary>
        /// Example 1234.567891234
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DecimalPointNoThousandSeparator")]
        DecimalPointNoThousandSeparator = 3,

        /// <summary>
        /// Example 1,234,567.891234
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DecimalPointWithThousandSeparator")]
        DecimalPointWithThousandSeparator = 4,
    }
}
