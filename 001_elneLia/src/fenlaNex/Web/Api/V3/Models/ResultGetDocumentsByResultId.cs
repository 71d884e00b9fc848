/*
 * Groups document entries under one ResultId; the entries carry no ResultId of their own, so this
 * wrapper supplies it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class ResultGetDocumentsByResultId
	{
		public ResultGetDocumentsByResultId()
		{
		}

		public ResultGetDocumentsByResultId(int resultId = default(int), IList<ResultGetDocumentsByResultIdEntry>? documents = default(IList<ResultGetDocumentsByResultIdEntry>?))
		{
			ResultId = resultId;
			Documents = documents;
		}

		[JsonProperty(PropertyName = "ResultId")]
		public int ResultId { get; set; }
		/// <summary>
		/// Null when the key is missing; an empty array gives an empty list.
		/// </summary>
		[JsonProperty(PropertyName = "Documents")]
		public IList<ResultGetDocumentsByResultIdEntry>? Documents { get; set; }
	}
}
