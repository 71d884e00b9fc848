/*
 * Maps OrderState to and from the exact strings "Unknown", "Normal", "Important" and
 * "VeryImportant" through explicit switches. Each of these four members round-trips, for example
 * ParseOrderState(ToSerializedValue(OrderState.Important)) returns Important.
 */
using System;

namespace fenlaNex.Web.Api.V3.Models
{
    internal static class OrderStateEnumExtension
    {
        /// <summary>
        /// Lets code holding an OrderState? serialize it without checking HasValue first; no value
        /// gives null.
        /// </summary>
        internal static string ToSerializedValue(this Nullable<OrderState> value)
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

        internal static string ToSerializedValue(this OrderState value)
        {
            switch (value)
            {
                case OrderState.Unknown:
                    return "Unknown";
                case OrderState.Normal:
                    return "Normal";
                case OrderState.Important:
                    return "Important";
                case OrderState.VeryImportant:
                    return "VeryImportant";
                // A value outside the four cases gives null rather than an exception.
                default:
                    return null;
            }
        }

        internal static Nullable<OrderState> ParseOrderState(this string value)
        {
            switch (value)
            {
                case "Unknown":
                    return OrderState.Unknown;
                case "Normal":
                    return OrderState.Normal;
                case "Important":
                    return OrderState.Important;
                case "VeryImportant":
                    return OrderState.VeryImportant;
                // Matching is exact and case-sensitive, so "important" or a null string yields
                // null. "Unknown" parses to OrderState.Unknown, not to null, so null alone signals
                // unrecognised text.
                default:
                    return null;
            }
        }
    }
}
