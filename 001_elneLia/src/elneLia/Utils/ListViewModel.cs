/*
 * Flat paged list view model. First pages, appended pages and page-range refreshes rely on
 * base-class helpers. A refresh either patches existing items in place through TryUpdateItem or
 * swaps that slice of Items. Selection is pushed to every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace elneLia.Utils
{
	public class ListViewModel<TItem> : BaseListViewModel<TItem>
		where TItem : class
	{
		public async Task SetFirstPage(IList<TItem> items)
		{
			// Runs before PerformUpdate, whereas SetPageRange calls Initialize inside it.
			Initialize(items);

			await PerformUpdate(() =>
			{
				SetFirstPageCore(items);
				IsSkeleton = false;

				return Task.CompletedTask;
			});
		}

		public void AddNextPage(IList<TItem> nextPageItems)
		{
			Initialize(nextPageItems);
			AddNextPageCore(nextPageItems);
		}

		/// <summary>
		/// Returns true once it has copied the new item's data into the old one; any false abandons
		/// the soft path.
		/// </summary>
		public Func<TItem, TItem, bool> TryUpdateItem { get; set; }

		public async Task SetPageRange(ListViewPageRange pageRange, IList<TItem> newItems)
		{
			await PerformUpdate(async () =>
			{
				CheckIsValidPageRange(pageRange);

				if (newItems.Count > pageRange.PageCount * PageSize)
					throw new InvalidOperationException(
						$"The number {newItems.Count} of given items does not fit into the specified page range.");

				Initialize(newItems);

				int itemStartIndex = pageRange.PageStartIndex * PageSize;
				// Short result: fewer items than the range holds, so everything from the start
				// index to the end is replaced, dropping the old tail.
				int itemCount = newItems.Count < pageRange.ItemCount
					? Items.Count - itemStartIndex
					: Math.Min(newItems.Count, Items.Count - itemStartIndex);

				var oldItems = Items.GetRange(itemStartIndex, itemCount);

				if (!AreHardSkeletons(oldItems) && TrySoftUpdate(newItems, oldItems))
				{
					await DeactivateSoftSkeletons(oldItems);
				}
				else
				{
					Items.PerformResetOperation(() =>
					{
						Items.RemoveRangeCore(itemStartIndex, oldItems.Count);
						Items.InsertRangeCore(itemStartIndex, newItems);
					});
				}

				if (pageRange.IsNextPage)
				{
					UpdateLastPageReached(newItems);
				}

				OnItemsChanged();
				AddLastUpdatedPageIndex(pageRange.PageEndIndex);
			});
		}

		/// <summary>
		/// Fails when no callback is set or the counts differ. It stops at the first false,
		/// possibly after earlier items were patched. Two empty slices succeed.
		/// </summary>
		bool TrySoftUpdate(IList<TItem> newItems, IList<TItem> oldItems)
		{
			if (TryUpdateItem != null && oldItems.Count == newItems.Count)
			{
				for (int i = 0; i < newItems.Count; i++)
				{
					if (!TryUpdateItem(oldItems[i], newItems[i]))
						return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		protected override void UpdateItemsSelection(bool isSelectionEnabled, bool? isSelected)
		{
			foreach (var item in Items)
			{
				// Items that do not implement ISelectableViewModel reach UpdateItemSelection as
				// null.
				UpdateItemSelection(item as ISelectableViewModel, isSelectionEnabled, isSelected);
			}
		}
	}
}
