/*
 * Describes one material for a request: name, optional required quantity with its unit, a
 * transport note and a RequestSupport subject area.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetMaterial
	{
		public RequestGetMaterial()
		{
		}

		/// <summary>
		/// SubjectArea defaults to RequestSupport.Unknown here, but the parameterless constructor
		/// leaves it at the enum's zero value instead.
		/// </summary>
		public RequestGetMaterial(string? name = default(string?), double? requiredQuantity = default(double?), string? transport = default(string?), string? unit = default(string?), RequestSupport subjectArea = RequestSupport.Unknown)
		{
			Name = name;
			RequiredQuantity = requiredQuantity;
			Transport = transport;
			Unit = unit;
			SubjectArea = subjectArea;
		}

		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; set; }
		/// <summary>
		/// Read together with Unit; null means no quantity was given.
		/// </summary>
		[JsonProperty(PropertyName = "RequiredQuantity")]
		public double? RequiredQuantity { get; set; }
		[JsonProperty(PropertyName = "Transport")]
		public string? Transport { get; set; }
		[JsonProperty(PropertyName = "Unit")]
		public string? Unit { get; set; }
		[JsonProperty(PropertyName = "SubjectArea")]
		public RequestSupport SubjectArea { get; set; }
	}
}
