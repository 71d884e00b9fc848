/*
 * Name and postal address of a laboratory, used by RequestGetResponse as ServiceLocation; all four
 * fields are optional strings.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetLaboratory
	{
		public RequestGetLaboratory()
		{
		}

		public RequestGetLaboratory(string? city = default(string?), string? name = default(string?), string? street = default(string?), string? zip = default(string?))
		{
			City = city;
			Name = name;
			Street = street;
			Zip = zip;
		}

		[JsonProperty(PropertyName = "City")]
		public string? City { get; set; }
		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; set; }
		[JsonProperty(PropertyName = "Street")]
		public string? Street { get; set; }
		/// <summary>
		/// Zip is kept as a string, so leading zeros survive and no format is checked.
		/// </summary>
		[JsonProperty(PropertyName = "Zip")]
		public string? Zip { get; set; }
	}
}
