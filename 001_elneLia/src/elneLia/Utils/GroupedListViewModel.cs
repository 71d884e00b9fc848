/*
 * Keeps the flat paged Items list and a parallel set of groupings that GroupingsFactory builds
 * from it. SetFirstPage, SetPageRange, Reset and ResetAsSkeleton run their work inside
 * PerformUpdate. Each of these changes Items first and then rebuilds or adjusts Groupings. IsEmpty
 * follows the group count, not the item count. A page-range refresh either patches existing item
 * objects in place through TryUpdateItem or swaps the slice of Items and regroups. Next-page
 * skeleton placeholders are appended to the last group and to Items, and later stripped from the
 * tail of both.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Utils
{
	/// <summary>
	/// TrySoftUpdate reuses one instance for every item. The callback sets IsUpdated once it has
	/// patched OldItem from NewItem. It may clear IsGroupingAffected, which is reset to true before
	/// each call, when the change cannot move the item between groups.
	/// </summary>
	public class GroupedListItemUpdateContext<TItem>
		where TItem : class 
	{
		public TItem OldItem { get; internal set; }

		public TItem NewItem { get; internal set; }

		public bool IsUpdated { get; set; }

		public bool IsGroupingAffected { get; set; } = true;
	}

	public sealed class GroupedListViewModel<TGrouping, TItem> : BaseListViewModel<TItem>
		where TGrouping : ListGrouping<TItem>
		where TItem : class
	{
		public CustomObservableCollection<TGrouping> Groupings { get; set; }
			= new CustomObservableCollection<TGrouping>();

		/// <summary>
		/// Called with the whole flat list, not a single page. CreateGroupings throws while this is
		/// null.
		/// </summary>
		public Func<IList<TItem>, IEnumerable<TGrouping>> GroupingsFactory { get; set; }

		public Task SetFirstPage(IList<TGrouping> groupings)
		{
			return PerformUpdate(() =>
			{
				// Flattens the groups in their given order, so Items matches the supplied
				// grouping. Null groupings give null items, and SetGroupings(null) then clears
				// Groupings.
				var items = groupings?
					.SelectMany(x => x)
					.ToList();

				Initialize(items);
				SetFirstPageCore(items);
				// The caller's groups are used as given, and the factory is not called on this
				// path.
				SetGroupings(groupings);

				IsSkeleton = false;

				return Task.CompletedTask;
			});
		}

		public Task SetFirstPage(IList<TItem> items)
		{
			return PerformUpdate(() =>
			{
				Initialize(items);
				SetFirstPageCore(items);
				SetGroupings(CreateGroupings(items));

				IsSkeleton = false;

				return Task.CompletedTask;
			});
		}

		/// <summary>
		/// When this is null, SetPageRange always falls back to replacing the slice.
		/// </summary>
		public Action<GroupedListItemUpdateContext<TItem>> TryUpdateItem { get; set; }

		public Task SetPageRange(ListViewPageRange pageRange, IList<TItem> newItems)
		{
			return PerformUpdate(async () =>
			{
				CheckIsValidPageRange(pageRange);

				// Example: with PageSize 20 and pages 2–3, PageCount is 2, so at most 40 items are
				// accepted.
				if (newItems.Count > pageRange.PageCount * PageSize)
					throw new InvalidOperationException(
						$"The number {newItems.Count} of given items does not fit into the specified page range.");

				Initialize(newItems);

				// Example: PageSize 20, pages 1–2, Items.Count 50. The start index is 20 and the
				// range ItemCount is 40. With 40 new items, itemCount is min(40, 30) = 30. With
				// only 25, the range is short, so all 30 items from index 20 to the end are
				// replaced and the old tail is dropped.
				int itemStartIndex = pageRange.PageStartIndex * PageSize;
				int itemCount = newItems.Count < pageRange.ItemCount
					? Items.Count - itemStartIndex
					: Math.Min(newItems.Count, Items.Count - itemStartIndex);

				var oldItems = Items.GetRange(itemStartIndex, itemCount);

				bool isGroupingsRebuildNeeded = true;

				// A soft update is tried only when the old slice holds no hard skeletons. On
				// success Items keeps the old objects, and groups are rebuilt only if some
				// callback reported a grouping change.
				if (!AreHardSkeletons(oldItems) && TrySoftUpdate(newItems, oldItems, out bool isGroupingAffected))
				{
					isGroupingsRebuildNeeded = isGroupingAffected;
					await DeactivateSoftSkeletons(oldItems);
				}
				else
				{
					// Fallback: the new items replace the slice by position, inside a single reset
					// operation.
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

				if (isGroupingsRebuildNeeded)
				{
					// Rebuilt from the whole flat list, because a changed item may belong in a
					// different group than before.
					SetGroupings(CreateGroupings(Items));
				}

				AddLastUpdatedPageIndex(pageRange.PageEndIndex);
			});
		}

		/// <summary>
		/// Fails when no callback is set or the counts differ. It stops at the first item left
		/// un-updated, so earlier items may already have been patched in place before the caller
		/// replaces the slice. Two empty slices succeed with no grouping change.
		/// </summary>
		bool TrySoftUpdate(IList<TItem> newItems, IList<TItem> oldItems, out bool isGroupingAffected)
		{
			isGroupingAffected = false;

			if (TryUpdateItem != null && oldItems.Count == newItems.Count)
			{
				var args = new GroupedListItemUpdateContext<TItem>();

				for (int i = 0; i < newItems.Count; i++)
				{
					args.OldItem = oldItems[i];
					args.NewItem = newItems[i];
					args.IsGroupingAffected = true;
					args.IsUpdated = false;

					TryUpdateItem(args);
					isGroupingAffected |= args.IsGroupingAffected;

					if (!args.IsUpdated)
						return false;
				}

				return true;
			}

			return false;
		}

		public void AddNextPage(IList<TItem> nextPageItems)
		{
			if (IsSkeleton) throw new InvalidOperationException("A next page cannot be added in skeleton mode.");

			CheckItemsDoNotExceedPageSize(nextPageItems);

			if (nextPageItems != null && nextPageItems.Count > 0)
			{
				Initialize(nextPageItems);

				// Built from the current groups rather than Items, so the combined list follows
				// group order, with the new page appended after it.
				var items = Groupings.SelectMany(x => x).Concat(nextPageItems).ToList();

				UpdateLastPageReached(nextPageItems);
				Items.ReplaceRange(items);

				// Reconstruct the groupings completely with new items, because the number of groups may change or
				// existing items may affect the grouping.
				SetGroupings(CreateGroupings(items));
				OnItemsChanged();
			}
			else
			{
				// A null or empty page still reports to UpdateLastPageReached, passing null.
				UpdateLastPageReached(null);
			}
		}

		void SetGroupings(IList<TGrouping> groupings)
		{
			// An empty list is treated like null and clears the collection.
			if (groupings != null && groupings.Count > 0)
				Groupings.ReplaceRange(groupings);
			else
				Groupings.Clear();

			OnGroupingsChanged();
		}

		void OnGroupingsChanged()
		{
			IsEmpty = GetIsEmpty();
		}

		/// <summary>
		/// A group holding zero items still counts as non-empty.
		/// </summary>
		protected override bool GetIsEmpty()
		{
			return Groupings.Count == 0;
		}

		IList<TGrouping> CreateGroupings(IList<TItem> items)
		{
			if (GroupingsFactory == null)
				throw new InvalidOperationException("The GroupingsFactory was not assigned.");

			// The factory check comes first, so a null factory throws even when items are null.
			if (items == null)
				return new TGrouping[0];

			return GroupingsFactory(items).ToList();
		}

		protected override void UpdateItemsSelection(bool isSelectionModeEnabled, bool? isSelected)
		{
			throw new NotSupportedException("Selection is not supported in grouped list view models.");
		}

		public override Task Reset()
		{
			return PerformUpdate(() =>
			{
				ResetCore();
				SetGroupings(null);

				return Task.CompletedTask;
			});
		}

		public override Task ResetAsSkeleton()
		{
			return PerformUpdate(() =>
			{
				IsSkeleton = true;

				// Unlike SetFirstPage, Initialize is skipped here, yet the placeholders still pass
				// through GroupingsFactory.
				var items = GetHardSkeletonItems();

				SetFirstPageCore(items);
				SetGroupings(CreateGroupings(items));

				return Task.CompletedTask;
			});
		}

		protected override Task ActivateNextPageSkeletons()
		{
			// Takes at most GetNextPageSkeletonCount skeletons. With no groups, only Items
			// receives them.
			var skeletons = GetHardSkeletonItems()
				.Take(GetNextPageSkeletonCount())
				.ToList();

			var grouping = Groupings.LastOrDefault();

			grouping?.AddRange(skeletons, NotifyCollectionChangedAction.Add);
			Items.AddRange(skeletons, NotifyCollectionChangedAction.Add);

			return Task.CompletedTask;
		}

		protected override Task DeactivateNextPageSkeletons(ListViewPageRange pageRange)
		{
			if (!pageRange.IsNextPage)
				throw new InvalidOperationException("Deactivation of hard skeletons is applicable to the next page only.");

			var grouping = Groupings.LastOrDefault();

			if (grouping != null)
			{
				var skeletons = GetHardSkeletonItems();
				var skeletonsToRemove = new List<TItem>();

				// Scans from the end of the last group while each item is skeletonable and one of
				// the hard skeleton items. The first other item stops the scan, so only the
				// trailing run of skeletons is removed.
				foreach (var item in grouping.Reverse())
				{
					if (!(item is ViewModels.ISkeletonableViewModel))
						break;

					if (!skeletons.Contains(item))
						break;

					skeletonsToRemove.Add(item);
				}

				// The skeletons are removed from both the last group and the flat list.
				if (skeletonsToRemove.Count > 0)
				{
					grouping.RemoveRange(skeletonsToRemove, NotifyCollectionChangedAction.Remove);
					Items.RemoveRange(skeletonsToRemove, NotifyCollectionChangedAction.Remove);
				}
			}

			return Task.CompletedTask;
		}

		protected override VisibleListViewItemRange GetVisibleItemsRange()
		{
			var visibleItemInfos = ComponentAdapter.GetVisibleItemInfos();

			if (visibleItemInfos.Count == 0)
				return VisibleListViewItemRange.Empty;

			// The two helpers read the platform's reported positions in different forms; any other
			// platform throws.
			if (Device.RuntimePlatform == Device.Android)
			{
				return GetVisibleItemsRangeOnAndroid(visibleItemInfos);
			}
			else if (Device.RuntimePlatform == Device.iOS)
			{
				return GetVisibleItemsRangeOnIOS(visibleItemInfos);
			}
			else
			{
				throw new NotSupportedException(
					$"Calculation of the visible items range in not supported on platform '{Device.RuntimePlatform}'.");
			}
		}

		/// <summary>
		/// Each info holds a group index and an item index within that group. The first and last
		/// infos are resolved to item objects, then to their positions in Items. An out-of-range
		/// index, or an item missing from Items, yields Empty.
		/// </summary>
		VisibleListViewItemRange GetVisibleItemsRangeOnIOS(IReadOnlyList<VisibleListViewItemInfo> infos)
		{
			var firstVisibleItemInfo = infos[0];
			var lastVisibleItemInfo = infos[infos.Count - 1];

			var firstGrouping = Groupings.ElementAtOrDefault(firstVisibleItemInfo.GroupIndex);
			var lastGrouping = Groupings.ElementAtOrDefault(lastVisibleItemInfo.GroupIndex);

			if (firstGrouping == null || lastGrouping == null)
				return VisibleListViewItemRange.Empty;

			var firstRealizedVisibleItem = firstGrouping.ElementAtOrDefault(firstVisibleItemInfo.ItemIndex);
			var lastRealizedVisibleItem = lastGrouping.ElementAtOrDefault(lastVisibleItemInfo.ItemIndex);

			if (firstRealizedVisibleItem == null || lastRealizedVisibleItem == null)
				return VisibleListViewItemRange.Empty;

			int firstVisibleItemIndex = Items.IndexOf(firstRealizedVisibleItem);
			int lastVisibleItemIndex = Items.IndexOf(lastRealizedVisibleItem);

			if (firstVisibleItemIndex == -1 || lastVisibleItemIndex == -1)
				return VisibleListViewItemRange.Empty;

			return new VisibleListViewItemRange(firstVisibleItemIndex, lastVisibleItemIndex);
		}

		/// <summary>
		/// Each info holds one flat position that counts an extra slot per group before its items.
		/// itemIndex counts those slots, while realizedItemIndex counts items only, so each
		/// position maps to the first item at or after it. Example: groups of 2 and 3 items fill
		/// positions 0 to 6 with slots at 0 and 3; visible positions 3–5 map to item indices 2–3.
		/// Positions past the last item yield Empty.
		/// </summary>
		VisibleListViewItemRange GetVisibleItemsRangeOnAndroid(IReadOnlyList<VisibleListViewItemInfo> infos)
		{
			int firstVisibleItemIndex = infos[0].ItemIndex;
			int lastVisibleItemIndex = infos[infos.Count - 1].ItemIndex;

			int itemIndex = -1;
			int realizedItemIndex = -1;

			int? firstRealizedVisibleItemIndex = null;
			int? lastRealizedVisibleItemIndex = null;

			bool indicesFound = false;

			foreach (var grouping in Groupings.ToArray())
			{
				itemIndex++;

				foreach (var item in grouping)
				{
					itemIndex++;
					realizedItemIndex++;

					if (firstRealizedVisibleItemIndex == null && itemIndex >= firstVisibleItemIndex)
						firstRealizedVisibleItemIndex = realizedItemIndex;

					if (lastRealizedVisibleItemIndex == null && itemIndex >= lastVisibleItemIndex)
						lastRealizedVisibleItemIndex = realizedItemIndex;

					indicesFound = firstRealizedVisibleItemIndex != null && lastRealizedVisibleItemIndex != null;

					if (indicesFound)
						break;
				}

				if (indicesFound)
					break;
			}

			if (lastRealizedVisibleItemIndex == null || firstRealizedVisibleItemIndex == null)
				return VisibleListViewItemRange.Empty;

			return new VisibleListViewItemRange(
				firstRealizedVisibleItemIndex.Value,
				lastRealizedVisibleItemIndex.Value);
		}
	}
}
