/*
 * Ident, Name and LaboratorySection of one test inside RequestGetResponse.Tests.
 */
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetTest
	{
		public RequestGetTest()
		{
		}

		public RequestGetTest(string? ident = default(string?), string? name = default(string?), string? laboratorySection = default(string?))
		{
			Ident = ident;
			Name = name;
			LaboratorySection = laboratorySection;
		}

		/// <summary>
		/// The setters are private; the constructor sets them, and the JsonProperty attribute lets
		/// Newtonsoft.Json write them during deserialization.
		/// </summary>
		[JsonProperty(PropertyName = "Ident")]
		public string? Ident { get; private set; }
		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; private set; }
		[JsonProperty(PropertyName = "LaboratorySection")]
		public string? LaboratorySection { get; private set; }
	}
}
