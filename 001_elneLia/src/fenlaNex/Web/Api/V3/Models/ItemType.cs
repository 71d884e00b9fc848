/*
 * Tells which kind of item an entry is, written to JSON by name; Undefined is 0 and is what an
 * unset field holds.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ItemType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
        Undefined = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Request")]
        Request = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Profile")]
        Profile = 2,

        /// <summary>
        /// RequestProfile, InterlaboratoryProfile and Profile are three distinct values: 3, 5 and
        /// 2.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"RequestProfile")]
        RequestProfile = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"DashboardFavorite")]
        DashboardFavorite = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"InterlaboratoryProfile")]
        InterlaboratoryProfile = 5,
    }
}
