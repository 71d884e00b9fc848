/*
 * Maps the three order-number allocation modes to and from their exact name strings. The nullable
 * overload returns null for null and otherwise defers to the non-nullable one.
 * ParseOrderNumberAllocation reverses that mapping. Both directions return null for anything they
 * don't know, so a new member must be added to both switches.
 */
using System.Net.Http;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models {
    public enum OrderNumberAllocation {
        Unkown = 1,
        PerForm = 2,
        OneForAllForms = 3
    }

    internal static class OrderNumberAllocationEnumExtension {
        internal static string ToSerializedValue(this OrderNumberAllocation? value) {
            if (value == null)
                return null;

            return value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this OrderNumberAllocation value) {
            switch (value) {
                case OrderNumberAllocation.Unkown:
                    return "Unkown";
                case OrderNumberAllocation.PerForm:
                    return "PerForm";
                case OrderNumberAllocation.OneForAllForms:
                    return "OneForAllForms";
            }

            // An out-of-range cast, such as (OrderNumberAllocation)0, falls through to here and
            // gives null rather than a string.
            return null;
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "PerForm" gives PerForm, while "perform" or null
        /// gives null.
        /// </summary>
        internal static OrderNumberAllocation? ParseOrderNumberAllocation(this string value) {
            switch (value) {
                case "Unkown":
                    return OrderNumberAllocation.Unkown;
                case "PerForm":
                    return OrderNumberAllocation.PerForm;
                case "OneForAllForms":
                    return OrderNumberAllocation.OneForAllForms;
            }

            return null;
        }
    }

}
