/*
 * Maps AppUpdateType to and from its string form using two switches that mirror each other, so a
 * listed member survives a round trip; values outside the switches give null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    internal static partial class AppUpdateTypeEnumExtension
    {
        internal static string ToSerializedValue(this AppUpdateType? value)
        {
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }
        
        internal static string ToSerializedValue(this AppUpdateType value)
        {
            switch( value )
            {
                case AppUpdateType.None:
                    return "None";
                case AppUpdateType.Optional:
                    return "Optional";
                case AppUpdateType.Required:
                    return "Required";
            }
            return null;
        }
        
        internal static AppUpdateType? ParseAppUpdateType(this string value)
        {
            // Case-sensitive exact match: "required" or null returns null, while "None" returns
            // the real None member, not null.
            switch( value )
            {
                case "None":
                    return AppUpdateType.None;
                case "Optional":
                    return AppUpdateType.Optional;
                case "Required":
                    return AppUpdateType.Required;
            }
            return null;
        }
    }
}
