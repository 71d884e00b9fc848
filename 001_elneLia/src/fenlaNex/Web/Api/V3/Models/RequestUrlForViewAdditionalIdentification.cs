/*
 * Holds an optional Identifier and Name pair with no logic; both are strings and may be null.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestUrlForViewAdditionalIdentification
	{
		public RequestUrlForViewAdditionalIdentification()
		{
		}

		/// <summary>
		/// Omitted arguments leave both null.
		/// </summary>
		public RequestUrlForViewAdditionalIdentification(string? identifier = default(string?), string? name = default(string?))
		{
			Identifier = identifier;
			Name = name;
		}

		[JsonProperty(PropertyName = "Identifier")]
		public string? Identifier { get; set; }
		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; set; }
	}
}
