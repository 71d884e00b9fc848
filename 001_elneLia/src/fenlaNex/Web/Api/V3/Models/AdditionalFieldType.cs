/*
 * Kinds of additional field: nine members numbered 0 to 8, each written to JSON as its EnumMember
 * text through StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AdditionalFieldType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AdditionalFieldType
    {
        /// <summary>
        /// Text is zero, so a field type left at its default serializes as "Text".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Text")]
        Text = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Radio")]
        Radio = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Select")]
        Select = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Checkbox")]
        Checkbox = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"DateTime")]
        DateTime = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Date")]
        Date = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"Time")]
        Time = 6,

        /// <summary>
        /// Each value is set explicitly, so inserting a member elsewhere does not shift Duration or
        /// Number.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Duration")]
        Duration = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"Number")]
        Number = 8,
    }
}
