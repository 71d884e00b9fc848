/*
 * Carries one request as a whole: OrdnerNo, FormularName, AccountType, its RequestEntryInformation
 * entries and RequestDocument attachments, plus a group of Mibi fields and the MaterialTaking
 * time. It is a Newtonsoft.Json data shape with no behaviour. IsMibiRequest is a separate flag,
 * and nothing here ties the Mibi strings to it, so they may be set or null whatever its value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestInformation
	{
		public RequestInformation()
		{
		}

		/// <summary>
		/// AccountType.Unknown is written with its full namespace so it names the enum type, not
		/// this class's AccountType property; other omitted arguments give false for IsMibiRequest
		/// and null elsewhere.
		/// </summary>
		public RequestInformation(string? ordnerNo = default(string?), string? formularName = default(string?), AccountType accountType = fenlaNex.Web.Api.V3.Models.AccountType.Unknown, IList<RequestEntryInformation>? entries = default(IList<RequestEntryInformation>?), IList<RequestDocument>? documents = default(IList<RequestDocument>?), string? mibiItemShortCut = default(string?), bool isMibiRequest = default(bool), string? mibiMaterialName = default(string?), string? mibiLocalizationComment = default(string?), string? mibiMaterialComment = default(string?), string? mibiRequestComment = default(string?), string? mibiComment = default(string?), DateTime? materialTaking = default(DateTime?))
		{
			OrdnerNo = ordnerNo;
			FormularName = formularName;
			AccountType = accountType;
			Entries = entries;
			Documents = documents;
			MibiItemShortCut = mibiItemShortCut;
			IsMibiRequest = isMibiRequest;
			MibiMaterialName = mibiMaterialName;
			MibiLocalizationComment = mibiLocalizationComment;
			MibiMaterialComment = mibiMaterialComment;
			MibiRequestComment = mibiRequestComment;
			MibiComment = mibiComment;
			MaterialTaking = materialTaking;
		}

		[JsonProperty(PropertyName = "OrdnerNo")]
		public string? OrdnerNo { get; set; }
		[JsonProperty(PropertyName = "FormularName")]
		public string? FormularName { get; set; }
		/// <summary>
		/// With the parameterless constructor a missing key leaves the enum's zero value, not
		/// necessarily Unknown.
		/// </summary>
		[JsonProperty(PropertyName = "AccountType")]
		public AccountType AccountType { get; set; }
		/// <summary>
		/// Null when the key is absent; an empty JSON array gives an empty list instead.
		/// </summary>
		[JsonProperty(PropertyName = "Entries")]
		public IList<RequestEntryInformation>? Entries { get; set; }
		[JsonProperty(PropertyName = "Documents")]
		public IList<RequestDocument>? Documents { get; set; }
		[JsonProperty(PropertyName = "MibiItemShortCut")]
		public string? MibiItemShortCut { get; set; }
		[JsonProperty(PropertyName = "IsMibiRequest")]
		public bool IsMibiRequest { get; set; }
		[JsonProperty(PropertyName = "MibiMaterialName")]
		public string? MibiMaterialName { get; set; }
		[JsonProperty(PropertyName = "MibiLocalizationComment")]
		public string? MibiLocalizationComment { get; set; }
		[JsonProperty(PropertyName = "MibiMaterialComment")]
		public string? MibiMaterialComment { get; set; }
		[JsonProperty(PropertyName = "MibiRequestComment")]
		public string? MibiRequestComment { get; set; }
		[JsonProperty(PropertyName = "MibiComment")]
		public string? MibiComment { get; set; }
		/// <summary>
		/// Nullable, so a request without this time keeps null instead of DateTime.MinValue.
		/// </summary>
		[JsonProperty(PropertyName = "MaterialTaking")]
		public DateTime? MaterialTaking { get; set; }
	}
}
