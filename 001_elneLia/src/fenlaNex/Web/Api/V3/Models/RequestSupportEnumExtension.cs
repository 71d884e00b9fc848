/*
 * Maps RequestSupport values to and from the strings "Unknown", "Specialist" and "Microbiology";
 * unmatched input gives null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
	internal static class RequestSupportEnumExtension
	{
		internal static string? ToSerializedValue(this RequestSupport? value)
		{
			if (value.HasValue)
			{
				return value.Value.ToSerializedValue();
			}

			return null;
		}

		/// <summary>
		/// An undefined value cast into RequestSupport skips all cases and returns null.
		/// </summary>
		internal static string? ToSerializedValue(this RequestSupport value)
		{
			switch (value)
			{
				case RequestSupport.Unknown:
					return "Unknown";
					case RequestSupport.Specialist:
					return "Specialist";
					case RequestSupport.Microbiology:
					return "Microbiology";
				}

			return null;
		}

		internal static RequestSupport? ParseRequestSupport(this string value)
		{
			switch (value)
			{
				case "Unknown":
					return RequestSupport.Unknown;
					case "Specialist":
					return RequestSupport.Specialist;
					case "Microbiology":
					return RequestSupport.Microbiology;
				}

			// Returns null, not RequestSupport.Unknown, for any unlisted, differently cased or
			// null string.
			return default;
		}
	}
}
