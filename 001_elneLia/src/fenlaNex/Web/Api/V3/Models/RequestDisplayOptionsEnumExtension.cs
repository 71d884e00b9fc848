/*
 * Maps RequestDisplayOptions to and from strings equal to the member names, for example ShowPrices
 * to "ShowPrices". A null input in either direction yields null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class RequestDisplayOptionsEnumExtension
    {
        internal static string ToSerializedValue(this RequestDisplayOptions? value)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                return ((RequestDisplayOptions)value).ToSerializedValue();
            }
        }

        internal static string ToSerializedValue(this RequestDisplayOptions value)
        {
            switch (value)
            {
                case RequestDisplayOptions.None:
                    return "None";
                case RequestDisplayOptions.ShowPrices:
                    return "ShowPrices";
                case RequestDisplayOptions.ShowMaterials:
                    return "ShowMaterials";
            }

            // Reached for any value without a case above, such as an integer cast to the enum,
            // which then serializes as null.
            return null;
        }

        internal static RequestDisplayOptions? ParseRequestDisplayOptions(this string value)
        {
            // Only the three exact spellings parse; any other text, including a different letter
            // case, gives null rather than an exception.
            switch (value)
            {
                case "None":
                    return RequestDisplayOptions.None;
                case "ShowPrices":
                    return RequestDisplayOptions.ShowPrices;
                case "ShowMaterials":
                    return RequestDisplayOptions.ShowMaterials;
            }

            return null;
        }
    }
}
