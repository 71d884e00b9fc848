/*
 * Converts CurrentOrderStatus to and from the strings used on the wire. Each direction is a switch
 * over the same name pairs, and anything unmatched becomes null, so the nullable result separates
 * an unreadable value from a real status.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    internal static partial class CurrentOrderStatusEnumExtension
    {
        internal static string ToSerializedValue(this CurrentOrderStatus? value)
        {
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }
        
        internal static string ToSerializedValue(this CurrentOrderStatus value)
        {
            // Each listed member, including Unknown, yields its own name; a value with no case
            // here, such as one cast from an int, falls through to null.
            switch( value )
            {
                case CurrentOrderStatus.Unknown:
                    return "Unknown";
                case CurrentOrderStatus.New:
                    return "New";
                case CurrentOrderStatus.Open:
                    return "Open";
                case CurrentOrderStatus.Approved:
                    return "Approved";
                case CurrentOrderStatus.Sent:
                    return "Sent";
                case CurrentOrderStatus.Done:
                    return "Done";
                case CurrentOrderStatus.Cancelled:
                    return "Cancelled";
                case CurrentOrderStatus.Archived:
                    return "Archived";
            }
            return null;
        }
        
        internal static CurrentOrderStatus? ParseCurrentOrderStatus(this string value)
        {
            // Parsing "Unknown" gives the Unknown member, whereas an unmatched or null string
            // gives null, so callers can tell an explicit unknown status from an unreadable one.
            switch( value )
            {
                case "Unknown":
                    return CurrentOrderStatus.Unknown;
                case "New":
                    return CurrentOrderStatus.New;
                case "Open":
                    return CurrentOrderStatus.Open;
                case "Approved":
                    return CurrentOrderStatus.Approved;
                case "Sent":
                    return CurrentOrderStatus.Sent;
                case "Done":
                    return CurrentOrderStatus.Done;
                case "Cancelled":
                    return CurrentOrderStatus.Cancelled;
                case "Archived":
                    return CurrentOrderStatus.Archived;
            }
            return null;
        }
    }
}
