/*
 * Holds one Description and Value pair that RequestGetResponse lists under AdditionalFields.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetAdditionalField
	{
		public RequestGetAdditionalField()
		{
		}

		/// <summary>
		/// default(string) is null, so omitted arguments leave both properties null.
		/// </summary>
		public RequestGetAdditionalField(string description = default(string), string value = default(string))
		{
			Description = description;
			Value = value;
		}

		[JsonProperty(PropertyName = "Description")]
		public string Description { get; set; }
		[JsonProperty(PropertyName = "Value")]
		public string Value { get; set; }
	}
}
