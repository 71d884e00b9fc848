/*
 * Null-object adapter: scroll requests are ignored and no item is ever reported visible. The
 * shared Instance serves any list that has no attached view component.
 */
using System.Collections.Generic;

namespace elneLia.Utils
{
	public sealed class DisconnectedListViewModelAdapter<TItem> : IListViewModelComponentAdapter<TItem>
	{
		public static readonly DisconnectedListViewModelAdapter<TItem> Instance = new DisconnectedListViewModelAdapter<TItem>();

		public void ActivateScrolling()
		{
		}

		public void DeactivateScrolling()
		{
		}

		public IReadOnlyList<VisibleListViewItemInfo> GetVisibleItemInfos()
		{
			return new VisibleListViewItemInfo[0];
		}

		public void ScrollTo(TItem item, bool animated = true)
		{
		}
	}
}
