/*
 * Category filters for results: six members numbered 0 to 5, serialized as their EnumMember names.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for ResultCategoryFilter.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResultCategoryFilter
    {
        /// <summary>
        /// None is zero, so an unset filter serializes as "None".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Favorites")]
        Favorites = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"New")]
        New = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Pathological")]
        Pathological = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Urgent")]
        Urgent = 4,

        /// <summary>
        /// HighPathological is 5, after Urgent and not next to Pathological at 3, because the
        /// numbers are set explicitly.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"HighPathological")]
        HighPathological = 5,
    }
}
