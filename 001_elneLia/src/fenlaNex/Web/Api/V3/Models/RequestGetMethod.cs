/*
 * Name and description of one method, listed by RequestGetResponse under Methods; both are
 * optional strings and the class holds no logic.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetMethod
	{
		public RequestGetMethod()
		{
		}

		public RequestGetMethod(string? name = default(string?), string? description = default(string?))
		{
			Name = name;
			Description = description;
		}

		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; set; }
		[JsonProperty(PropertyName = "Description")]
		public string? Description { get; set; }
	}
}
