/*
 * Converts AnimalGender to and from the strings "Unknown", "Female" and "Male". The nullable
 * overload delegates to the plain one, and ParseAnimalGender reverses the mapping.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// The gender of the animal
    /// </summary>
    internal static class AnimalGenderEnumExtension
    {
        internal static string ToSerializedValue(this AnimalGender? value)
        {
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AnimalGender value)
        {
            switch( value )
            {
                case AnimalGender.Unknown:
                    return "Unknown";
                case AnimalGender.Female:
                    return "Female";
                case AnimalGender.Male:
                    return "Male";
            }
            // Any other value, such as a cast integer, serializes as null.
            return null;
        }

        internal static AnimalGender? ParseAnimalGender(this string value)
        {
            // Exact-case match only; "female", "male" or null parse to null, not to Unknown.
            switch( value )
            {
                case "Unknown":
                    return AnimalGender.Unknown;
                case "Female":
                    return AnimalGender.Female;
                case "Male":
                    return AnimalGender.Male;
            }
            return null;
        }
    }
}
