/*
 * One document in ResultGetDocumentsByResultId.Documents, with the same fields as
 * ResultGetDocument except ResultId, which the enclosing object supplies.
 */
using System;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class ResultGetDocumentsByResultIdEntry
	{
		public ResultGetDocumentsByResultIdEntry()
		{
		}

		/// <summary>
		/// DocumentHandling defaults to DocumentHandlingType.None and every other omitted argument
		/// gives null; the parameterless constructor instead leaves DocumentHandling at the enum's
		/// zero value.
		/// </summary>
		public ResultGetDocumentsByResultIdEntry(string? id = default(string?), string? title = default(string?), string? description = default(string?), DateTime? documentCreated = default(DateTime?), DocumentHandlingType documentHandling = DocumentHandlingType.None, DateTime? lastSentToVivy = default(DateTime?), int? lastSentToVivyById = default(int?), string? extension = default(string?), string? contentUrl = default(string?))
		{
			Id = id;
			Title = title;
			Description = description;
			DocumentCreated = documentCreated;
			DocumentHandling = documentHandling;
			LastSentToVivy = lastSentToVivy;
			LastSentToVivyById = lastSentToVivyById;
			Extension = extension;
			ContentUrl = contentUrl;
		}

		[JsonProperty(PropertyName = "Id")]
		public string? Id { get; set; }
		[JsonProperty(PropertyName = "Title")]
		public string? Title { get; set; }
		[JsonProperty(PropertyName = "Description")]
		public string? Description { get; set; }
		/// <summary>
		/// Nullable, so a document without a creation time keeps null rather than
		/// DateTime.MinValue.
		/// </summary>
		[JsonProperty(PropertyName = "DocumentCreated")]
		public DateTime? DocumentCreated { get; set; }
		[JsonProperty(PropertyName = "DocumentHandling")]
		public DocumentHandlingType DocumentHandling { get; set; }
		[JsonProperty(PropertyName = "LastSentToVivy")]
		public DateTime? LastSentToVivy { get; set; }
		[JsonProperty(PropertyName = "LastSentToVivyById")]
		public int? LastSentToVivyById { get; set; }
		[JsonProperty(PropertyName = "Extension")]
		public string? Extension { get; set; }
		/// <summary>
		/// Only the constructor or Newtonsoft.Json, through the JsonProperty attribute, can set
		/// ContentUrl; other code can read it but not change it.
		/// </summary>
		[JsonProperty(PropertyName = "ContentUrl")]
		public string? ContentUrl { get; private set; }
	}
}
