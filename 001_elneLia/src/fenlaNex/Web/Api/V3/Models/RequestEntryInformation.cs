/*
 * Carries one entry of a request: Id, Ident, Name, an optional Price, MarkerPosition, flags,
 * material names and a cancellation time, as a Newtonsoft.Json data shape with no logic;
 * RequestInformation holds a list of these in Entries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestEntryInformation
	{
		public RequestEntryInformation()
		{
		}

		/// <summary>
		/// Every parameter is optional; int and bool arguments left out become 0 and false, the
		/// rest null.
		/// </summary>
		public RequestEntryInformation(int id = default(int), string? ident = default(string?), string? name = default(string?), double? price = default(double?), string? markerPosition = default(string?), bool isSubsequentRequest = default(bool), IList<string>? nativeMaterials = default(IList<string>?), bool isPvsBilling = default(bool), DateTime? cancelledAt = default(DateTime?))
		{
			Id = id;
			Ident = ident;
			Name = name;
			Price = price;
			MarkerPosition = markerPosition;
			IsSubsequentRequest = isSubsequentRequest;
			NativeMaterials = nativeMaterials;
			IsPvsBilling = isPvsBilling;
			CancelledAt = cancelledAt;
		}

		/// <summary>
		/// Each JsonProperty fixes the JSON key, so under Newtonsoft's default settings renaming a
		/// C# property keeps the wire name unless the attribute changes too.
		/// </summary>
		[JsonProperty(PropertyName = "Id")]
		public int Id { get; set; }
		[JsonProperty(PropertyName = "Ident")]
		public string? Ident { get; set; }
		[JsonProperty(PropertyName = "Name")]
		public string? Name { get; set; }
		[JsonProperty(PropertyName = "Price")]
		public double? Price { get; set; }
		[JsonProperty(PropertyName = "MarkerPosition")]
		public string? MarkerPosition { get; set; }
		[JsonProperty(PropertyName = "IsSubsequentRequest")]
		public bool IsSubsequentRequest { get; set; }
		/// <summary>
		/// A missing or JSON-null key leaves this null rather than empty, so readers need a null
		/// check before iterating.
		/// </summary>
		[JsonProperty(PropertyName = "NativeMaterials")]
		public IList<string>? NativeMaterials { get; set; }
		[JsonProperty(PropertyName = "IsPvsBilling")]
		public bool IsPvsBilling { get; set; }
		[JsonProperty(PropertyName = "CancelledAt")]
		public DateTime? CancelledAt { get; set; }
	}
}
