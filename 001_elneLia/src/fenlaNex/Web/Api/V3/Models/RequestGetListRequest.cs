/*
 * Summary of one request as returned in RequestGetListResponse.Items: numeric Id, string Ident,
 * Name, LaboratorySection and optional Aliases.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetListRequest
	{
		public RequestGetListRequest()
		{
		}

		/// <summary>
		/// An Id left out becomes 0; the string and list arguments default to null.
		/// </summary>
		public RequestGetListRequest(int id = default(int), string? ident = default(string?), string? name = default(string?), string? laboratorySection = default(string?), IList<string>? aliases = default(IList<string>?))
		{
			Id = id;
			Ident = ident;
			Name = name;
			LaboratorySection = laboratorySection;
			Aliases = aliases;
		}

		[JsonProperty(PropertyName = "Id")]
		public int Id { get; set; }
		[JsonProperty(PropertyName = "Ident")]
		public string? Ident { get; set; }
		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; set; }
		[JsonProperty(PropertyName = "LaboratorySection")]
		public string? LaboratorySection { get; set; }
		/// <summary>
		/// Null when the JSON has no Aliases key, which differs from an empty list given as [].
		/// </summary>
		[JsonProperty(PropertyName = "Aliases")]
		public IList<string>? Aliases { get; set; }
	}
}
