/*
 * Converts the six ResultCategoryFilter members, None, Favorites, New, Pathological, Urgent and
 * HighPathological, to and from their exact names; null nullable input gives null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
	internal static class ResultCategoryFilterEnumExtension
	{
		internal static string? ToSerializedValue(this ResultCategoryFilter? value)
		{
			if (value.HasValue)
			{
				return value.Value.ToSerializedValue();
			}

			return null;
		}

		/// <summary>
		/// Each case returns the member's own name; any value not among the six returns null.
		/// </summary>
		internal static string? ToSerializedValue(this ResultCategoryFilter value)
		{
			switch (value)
			{
				case ResultCategoryFilter.None:
					return "None";
					case ResultCategoryFilter.Favorites:
					return "Favorites";
					case ResultCategoryFilter.New:
					return "New";
					case ResultCategoryFilter.Pathological:
					return "Pathological";
					case ResultCategoryFilter.Urgent:
					return "Urgent";
					case ResultCategoryFilter.HighPathological:
					return "HighPathological";
				}

			return null;
		}

		internal static ResultCategoryFilter? ParseResultCategoryFilter(this string value)
		{
			switch (value)
			{
				case "None":
					return ResultCategoryFilter.None;
					case "Favorites":
					return ResultCategoryFilter.Favorites;
					case "New":
					return ResultCategoryFilter.New;
					case "Pathological":
					return ResultCategoryFilter.Pathological;
					case "Urgent":
					return ResultCategoryFilter.Urgent;
					case "HighPathological":
					return ResultCategoryFilter.HighPathological;
				}

			// default here is null, so an unknown string comes back as null and stays
			// distinguishable from a parsed None; matching is case-sensitive.
			return default;
		}
	}
}
