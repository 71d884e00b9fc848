/*
 * Views a request URL can target, serialized as their names by StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for RequestUrlForViewType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum RequestUrlForViewType
    {
        /// <summary>
        /// Dashboard is zero, so an unset view type serializes as "Dashboard".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Dashboard")]
        Dashboard = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ResultOverview")]
        ResultOverview = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"OpenOrder")]
        OpenOrder = 2,
    }
}
