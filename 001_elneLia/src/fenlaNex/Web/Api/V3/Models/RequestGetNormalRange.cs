/*
 * Describes one reference range: a Gender or the GenderIndependent flag, an age window given as a
 * value plus an AgeType at each end, numeric MinValue and MaxValue with a Unit, and a NormalText.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetNormalRange
	{
		public RequestGetNormalRange()
		{
		}
		/// <summary>
		/// Gender.Unknown is written with its full namespace so it names the enum type rather than
		/// this class's Gender property; AgeMinType and AgeMaxType default to AgeType.Unknown.
		/// </summary>
		public RequestGetNormalRange(Gender gender = fenlaNex.Web.Api.V3.Models.Gender.Unknown, bool genderIndependent = default(bool), int? ageMinValue = default(int?), AgeType ageMinType = AgeType.Unknown, int? ageMaxValue = default(int?), AgeType ageMaxType = AgeType.Unknown, double? minValue = default(double?), double? maxValue = default(double?), string? normalText = default(string?), string? unit = default(string?))
		{
			Gender = gender;
			GenderIndependent = genderIndependent;
			AgeMinValue = ageMinValue;
			AgeMinType = ageMinType;
			AgeMaxValue = ageMaxValue;
			AgeMaxType = ageMaxType;
			MinValue = minValue;
			MaxValue = maxValue;
			NormalText = normalText;
			Unit = unit;
		}

		[JsonProperty(PropertyName = "Gender")]
		public Gender Gender { get; set; }
		[JsonProperty(PropertyName = "GenderIndependent")]
		public bool GenderIndependent { get; set; }
		/// <summary>
		/// Each age bound is the nullable number plus its AgeType, so the same number with two
		/// different types describes two different ages; the value and its type must be read
		/// together.
		/// </summary>
		[JsonProperty(PropertyName = "AgeMinValue")]
		public int? AgeMinValue { get; set; }
		[JsonProperty(PropertyName = "AgeMinType")]
		public AgeType AgeMinType { get; set; }
		[JsonProperty(PropertyName = "AgeMaxValue")]
		public int? AgeMaxValue { get; set; }
		[JsonProperty(PropertyName = "AgeMaxType")]
		public AgeType AgeMaxType { get; set; }
		[JsonProperty(PropertyName = "MinValue")]
		public double? MinValue { get; set; }
		[JsonProperty(PropertyName = "MaxValue")]
		public double? MaxValue { get; set; }
		[JsonProperty(PropertyName = "NormalText")]
		public string? NormalText { get; set; }
		[JsonProperty(PropertyName = "Unit")]
		public string? Unit { get; set; }
	}
}
