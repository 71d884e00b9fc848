/*
 * Immutable span of pages, each tagged with a fresh Guid, so ranges with equal bounds still differ
 * by Id. Example: pages 2–4 of size 10 give PageCount 3 and ItemCount 30. IsNextPage holds when
 * the start lies past PageLastIndex.
 */
using System;

namespace elneLia.Utils
{
	public readonly struct ListViewPageRange
	{
		public ListViewPageRange(bool isEmpty, int pageStartIndex, int pageEndIndex, int lastPageIndex, int pageSize)
		{
			Id = Guid.NewGuid();
			IsEmpty = isEmpty;
			PageStartIndex = pageStartIndex;
			PageEndIndex = pageEndIndex;
			PageLastIndex = lastPageIndex;
			PageSize = pageSize;
		}

		public static readonly ListViewPageRange Empty = new ListViewPageRange(true, 0, 0, 0, 0);

		public Guid Id { get; }

		public bool IsEmpty { get; }

		internal int PageStartIndex { get; }

		internal int PageEndIndex { get; }

		int PageLastIndex { get; }

		public bool IsLastPage => PageStartIndex == PageLastIndex;

		public bool IsNextPage => PageStartIndex > PageLastIndex;

		internal int PageCount => PageEndIndex - PageStartIndex + 1;

		int PageSize { get; }

		public int ItemCount => PageSize * PageCount;
	}
}
