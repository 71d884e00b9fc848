/*
 * Maps the three order-number allocation types to and from their exact name strings. The nullable
 * ToSerializedValue returns null for null and otherwise defers to the non-nullable overload.
 * ParseOrderNumberAllocationType undoes the mapping. Unknown input in either direction yields null
 * instead of throwing, so callers must check for null, and any new member needs a case in both
 * switches.
 */
using System.Net.Http;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models {
    public enum OrderNumberAllocationType {
        GlobalCounter = 1,
        OwnCounter = 2,
        Manually = 3
    }

    internal static class OrderNumberAllocationTypeEnumExtension {
        internal static string ToSerializedValue(this OrderNumberAllocationType? value) {
            if (value == null)
                return null;

            return value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this OrderNumberAllocationType value) {
            switch (value) {
                case OrderNumberAllocationType.GlobalCounter:
                    return "GlobalCounter";
                case OrderNumberAllocationType.OwnCounter:
                    return "OwnCounter";
                case OrderNumberAllocationType.Manually:
                    return "Manually";
            }

            // Reached for casts outside 1 to 3, such as (OrderNumberAllocationType)0, which give
            // null.
            return null;
        }

        /// <summary>
        /// Case-sensitive: "Manually" gives Manually, while "manually" or null gives null.
        /// </summary>
        internal static OrderNumberAllocationType? ParseOrderNumberAllocationType(this string value) {
            switch (value) {
                case "GlobalCounter":
                    return OrderNumberAllocationType.GlobalCounter;
                case "OwnCounter":
                    return OrderNumberAllocationType.OwnCounter;
                case "Manually":
                    return OrderNumberAllocationType.Manually;
            }

            return null;
        }
    }

}
