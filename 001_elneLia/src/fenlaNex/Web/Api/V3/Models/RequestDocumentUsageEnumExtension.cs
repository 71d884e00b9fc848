/*
 * Maps RequestDocumentUsage values to and from their member-name strings; null input maps to null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
	internal static class RequestDocumentUsageEnumExtension
	{
		internal static string? ToSerializedValue(this RequestDocumentUsage? value)
		{
			if (value.HasValue)
			{
				return value.Value.ToSerializedValue();
			}

			return null;
		}

		/// <summary>
		/// Values outside the three listed members fall through the switch and return null.
		/// </summary>
		internal static string? ToSerializedValue(this RequestDocumentUsage value)
		{
			switch (value)
			{
				case RequestDocumentUsage.Undefined:
					return "Undefined";
					case RequestDocumentUsage.ForPrinting:
					return "ForPrinting";
					case RequestDocumentUsage.ForExternal:
					return "ForExternal";
				}

			return null;
		}

		internal static RequestDocumentUsage? ParseRequestDocumentUsage(this string value)
		{
			switch (value)
			{
				case "Undefined":
					return RequestDocumentUsage.Undefined;
					case "ForPrinting":
					return RequestDocumentUsage.ForPrinting;
					case "ForExternal":
					return RequestDocumentUsage.ForExternal;
				}

			// default here is a null RequestDocumentUsage?, not Undefined; matching is
			// case-sensitive, so "forPrinting" or a null string lands here.
			return default;
		}
	}
}
