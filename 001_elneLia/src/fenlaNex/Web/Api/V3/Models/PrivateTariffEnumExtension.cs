/*
 * Converts PrivateTariff values to and from their serialized strings, for example
 * PrivateTariff.KVB to "KVB" and back. The nullable overload passes non-null values to the plain
 * one, and both directions return null wherever no case matches.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class PrivateTariffEnumExtension
    {
        internal static string ToSerializedValue(this PrivateTariff? value)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                // The cast is reached only after the null check, so it cannot fail here.
                return ((PrivateTariff)value).ToSerializedValue();
            }
        }

        internal static string ToSerializedValue(this PrivateTariff value)
        {
            switch (value)
            {
                case PrivateTariff.Unknown:
                    return "Unknown";
                case PrivateTariff.Private:
                    return "Private";
                case PrivateTariff.Post:
                    return "Post";
                case PrivateTariff.KVB:
                    return "KVB";
            }

            return null;
        }

        internal static PrivateTariff? ParsePrivateTariff(this string value)
        {
            // Matching is exact and case-sensitive, so "kvb", any other text or a null string ends
            // at the final return null.
            switch (value)
            {
                case "Unknown":
                    return PrivateTariff.Unknown;
                case "Private":
                    return PrivateTariff.Private;
                case "Post":
                    return PrivateTariff.Post;
                case "KVB":
                    return PrivateTariff.KVB;
            }

            return null;
        }
    }
}
