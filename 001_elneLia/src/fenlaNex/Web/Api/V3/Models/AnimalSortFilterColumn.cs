/*
 * Columns for sorting and filtering animals, serialized by name through StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AnimalSortFilterColumn.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AnimalSortFilterColumn
    {
        /// <summary>
        /// Name is zero, so a default column value is Name rather than None.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Name")]
        Name = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"AnimalType")]
        AnimalType = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DateOfBirth")]
        DateOfBirth = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Castrated")]
        Castrated = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"ChipNumber")]
        ChipNumber = 4,

        /// <summary>
        /// None comes last with value 5, so it is not the default.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 5,
    }
}
