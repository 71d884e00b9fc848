/*
 * Converts OrderRequestMessageType values to and from the exact strings "Info", "Warning" and
 * "Error" through explicit switches, so the text does not depend on Enum.ToString. Each of the
 * three named members round-trips: ToSerializedValue(Warning) gives "Warning", and
 * ParseOrderRequestMessageType("Warning") gives Warning back.
 */
using System;

namespace fenlaNex.Web.Api.V3.Models
{
    internal static class OrderRequestMessageTypeEnumExtension
    {
        internal static string ToSerializedValue(this Nullable<OrderRequestMessageType> value)
        {
            if (value.HasValue)
            {
                return ToSerializedValue(value.Value);
            }
            else
            {
                return null;
            }
        }

        internal static string ToSerializedValue(this OrderRequestMessageType value)
        {
            switch (value)
            {
                case OrderRequestMessageType.Info:
                    return "Info";
                case OrderRequestMessageType.Warning:
                    return "Warning";
                case OrderRequestMessageType.Error:
                    return "Error";
                // Any value not listed, such as a number cast to the enum, maps to null rather
                // than throwing.
                default:
                    return null;
            }
        }

        internal static Nullable<OrderRequestMessageType> ParseOrderRequestMessageType(this string value)
        {
            switch (value)
            {
                case "Info":
                    return OrderRequestMessageType.Info;
                case "Warning":
                    return OrderRequestMessageType.Warning;
                case "Error":
                    return OrderRequestMessageType.Error;
                // Matching is exact and case-sensitive, so "info", " Info" or a null string all
                // fall through to here and give null.
                default:
                    return null;
            }
        }
    }
}
