/*
 * Maps the RequestUrlForViewType values Dashboard, ResultOverview and OpenOrder to and from
 * identical strings; a null nullable maps to null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
	internal static class RequestUrlForViewTypeEnumExtension
	{
		internal static string? ToSerializedValue(this RequestUrlForViewType? value)
		{
			if (value.HasValue)
			{
				return value.Value.ToSerializedValue();
			}

			return null;
		}

		/// <summary>
		/// A value outside those three returns null, so callers building text from it must handle
		/// null.
		/// </summary>
		internal static string? ToSerializedValue(this RequestUrlForViewType value)
		{
			switch (value)
			{
				case RequestUrlForViewType.Dashboard:
					return "Dashboard";
					case RequestUrlForViewType.ResultOverview:
					return "ResultOverview";
					case RequestUrlForViewType.OpenOrder:
					return "OpenOrder";
				}

			return null;
		}

		internal static RequestUrlForViewType? ParseRequestUrlForViewType(this string value)
		{
			switch (value)
			{
				case "Dashboard":
					return RequestUrlForViewType.Dashboard;
					case "ResultOverview":
					return RequestUrlForViewType.ResultOverview;
					case "OpenOrder":
					return RequestUrlForViewType.OpenOrder;
				}

			// Unmatched text, including a different case such as "dashboard", yields null rather
			// than any member.
			return default;
		}
	}
}
