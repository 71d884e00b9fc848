/*
 * Wraps one page of RequestGetListRequest items with the paging values CurrentPage and
 * ItemsPerPage and an overall TotalItemsCount.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace fenlaNex.Web.Api.V3.Models
{
	public class RequestGetListResponse
	{
		public RequestGetListResponse()
		{
		}

		public RequestGetListResponse(IList<RequestGetListRequest>? items = default(IList<RequestGetListRequest>?), int currentPage = default(int), int itemsPerPage = default(int), long totalItemsCount = default(long))
		{
			Items = items;
			CurrentPage = currentPage;
			ItemsPerPage = itemsPerPage;
			TotalItemsCount = totalItemsCount;
		}

		/// <summary>
		/// Null if the key is missing.
		/// </summary>
		[JsonProperty(PropertyName = "Items")]
		public IList<RequestGetListRequest>? Items { get; set; }
		[JsonProperty(PropertyName = "CurrentPage")]
		public int CurrentPage { get; set; }
		[JsonProperty(PropertyName = "ItemsPerPage")]
		public int ItemsPerPage { get; set; }
		/// <summary>
		/// long rather than int, so the overall count can exceed int.MaxValue while page numbers
		/// and sizes stay int.
		/// </summary>
		[JsonProperty(PropertyName = "TotalItemsCount")]
		public long TotalItemsCount { get; set; }
	}
}
