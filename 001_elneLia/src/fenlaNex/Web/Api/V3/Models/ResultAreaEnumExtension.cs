/*
 * Converts the ResultArea values NotArchived, Archived and All to and from their names; null in
 * gives null out.
 */
namespace fenlaNex.Web.Api.V3.Models
{
	internal static class ResultAreaEnumExtension
	{
		internal static string? ToSerializedValue(this ResultArea? value)
		{
			if (value.HasValue)
			{
				return value.Value.ToSerializedValue();
			}

			return null;
		}

		/// <summary>
		/// Unlisted enum values, such as an integer cast to ResultArea, return null.
		/// </summary>
		internal static string? ToSerializedValue(this ResultArea value)
		{
			switch (value)
			{
				case ResultArea.NotArchived:
					return "NotArchived";
					case ResultArea.Archived:
					return "Archived";
					case ResultArea.All:
					return "All";
				}

			return null;
		}

		internal static ResultArea? ParseResultArea(this string value)
		{
			switch (value)
			{
				case "NotArchived":
					return ResultArea.NotArchived;
					case "Archived":
					return ResultArea.Archived;
					case "All":
					return ResultArea.All;
				}

			// Matching is case-sensitive: "all" or a null string returns null, not ResultArea.All.
			return default;
		}
	}
}
