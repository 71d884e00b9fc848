/*
 * Columns for sorting and filtering customers, serialized by name via StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for CustomerSortFilterColumn.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum CustomerSortFilterColumn
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Name")]
        Name = 0,

        /// <summary>
        /// The JSON text is exactly "Adress", as set by the EnumMember value.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Adress")]
        Adress = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"AnimalCount")]
        AnimalCount = 2,

        /// <summary>
        /// None is 3, so it is not the default.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 3,
    }
}
