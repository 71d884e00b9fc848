/*
 * Describes one document attached to a result: string Id, owning ResultId, Title, Description,
 * creation time, a DocumentHandlingType, LastSentToVivy with LastSentToVivyById, the file
 * Extension and a ContentUrl. It is a Newtonsoft.Json data shape and holds no logic.
 */
using System;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class ResultGetDocument
	{
		public ResultGetDocument()
		{
		}

		/// <summary>
		/// DocumentHandling defaults to DocumentHandlingType.None; a resultId left out becomes 0
		/// and the rest null.
		/// </summary>
		public ResultGetDocument(string? id = default(string?), int resultId = default(int), string? title = default(string?), string? description = default(string?), DateTime? documentCreated = default(DateTime?), DocumentHandlingType documentHandling = DocumentHandlingType.None, DateTime? lastSentToVivy = default(DateTime?), int? lastSentToVivyById = default(int?), string? extension = default(string?), string? contentUrl = default(string?))
		{
			Id = id;
			ResultId = resultId;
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
		[JsonProperty(PropertyName = "ResultId")]
		public int ResultId { get; set; }
		[JsonProperty(PropertyName = "Title")]
		public string? Title { get; set; }
		[JsonProperty(PropertyName = "Description")]
		public string? Description { get; set; }
		[JsonProperty(PropertyName = "DocumentCreated")]
		public DateTime? DocumentCreated { get; set; }
		[JsonProperty(PropertyName = "DocumentHandling")]
		public DocumentHandlingType DocumentHandling { get; set; }
		[JsonProperty(PropertyName = "LastSentToVivy")]
		public DateTime? LastSentToVivy { get; set; }
		/// <summary>
		/// Nullable companion to LastSentToVivy; null when the JSON gives no value.
		/// </summary>
		[JsonProperty(PropertyName = "LastSentToVivyById")]
		public int? LastSentToVivyById { get; set; }
		[JsonProperty(PropertyName = "Extension")]
		public string? Extension { get; set; }
		/// <summary>
		/// Private setter: only the constructor or Newtonsoft.Json, via the JsonProperty attribute,
		/// can fill ContentUrl.
		/// </summary>
		[JsonProperty(PropertyName = "ContentUrl")]
		public string? ContentUrl { get; private set; }
	}
}
