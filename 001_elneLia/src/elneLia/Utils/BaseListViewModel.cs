using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Utils;
using elneLia.ViewModels;

namespace elneLia.Utils
{
    public abstract class BaseListViewModel<TItem> : ListStateModel, IListViewModel
    {
        private readonly PagingManager _paging;

        private const int DefaultPageSize = 50;
        public const int MaxPageSize = 2147483646;

        public BaseListViewModel()
        {
            _paging = new PagingManager(this);
        }

        public CustomObservableCollection<TItem> Items { get; set; } = new CustomObservableCollection<TItem>();

        private int _pageSize = DefaultPageSize;
        public int PageSize
        {
            get => _pageSize;
            set
            {
                if (value < 0 || value > MaxPageSize)
                {
                    throw new ArgumentOutOfRangeException(
                        $"The page size must be greater than zero and lower than {nameof(MaxPageSize)}.", nameof(value));
                }
                _pageSize = value;
            }
        }
        public ListViewScrollDirection ScrollDirection => _paging.GetScrollDirection();
        public int LastPageIndex => (int)Math.Floor(Math.Max(this.Items.Count - 1, 0) / (decimal)this.PageSize);
        public int NextPageIndex => LastPageIndex + 1;
        public bool IsLastPageReached { get; protected internal set; }
        public int GetItemPageIndex(int itemIndex) => (int)Math.Floor(itemIndex / (decimal)this.PageSize);

        public bool IsEmpty
        {
            get => _isEmpty;
            protected set => SetProperty(ref _isEmpty, value);
        }
        private bool _isEmpty = true;
        public string EmptyMessage
        {
            get => _emptyMessage;
            set => SetProperty(ref _emptyMessage, value);
        }
        private string _emptyMessage;
        public bool IsEmptyDelayed
        {
            get => _isEmptyDelayed;
            set => SetProperty(ref _isEmptyDelayed, value);
        }
        private bool _isEmptyDelayed;
        public ListLoadingArea LoadingArea
        {
            get => _loadingArea;
            set => SetProperty(ref _loadingArea, value);
        }
        private ListLoadingArea _loadingArea;

        protected async Task PerformUpdate(Func<Task> action)
        {
            await PageRangeUpdateSemaphore.WaitAsync();

            try
            {
                await action();
            }
            finally
            {
                PageRangeUpdateSemaphore.Release();
            }
        }

        protected void SetFirstPageCore(IList<TItem> items)
        {
            _paging.Reset();

            this.CheckItemsDoNotExceedPageSize(items);

            if (items != null && items.Count > 0)
            {
                this.UpdateLastPageReached(items);
                Items.ReplaceRange(items);
                this.OnItemsChanged();
            }
            else
            {
                this.ClearItems();
            }
        }

        protected void AddNextPageCore(IList<TItem> nextPageItems)
        {
            if (this.IsSkeleton)
            {
                throw new InvalidOperationException("A next page cannot be added in skeleton mode.");
            }

            this.CheckItemsDoNotExceedPageSize(nextPageItems);

            if (nextPageItems != null && nextPageItems.Count > 0)
            {
                this.UpdateLastPageReached(nextPageItems);
                Items.AddRange(nextPageItems, NotifyCollectionChangedAction.Add);
                this.OnItemsChanged();
            }
            else
            {
                this.UpdateLastPageReached(null);
            }
        }

        public void AddLastUpdatedPageIndex(int pageIndex)
        {
            _paging.AddLastUpdatedPageIndex(pageIndex);
        }

        public virtual Task Reset()
        {
            return PerformUpdate(() =>
            {
                this.ResetCore();
                return Task.CompletedTask;
            });
        }

        protected void ResetCore()
        {
            this.IsSkeleton = false;

            _paging.Reset();
            this.ClearItems();
        }

        protected void ClearItems()
        {
            this.IsLastPageReached = false;

            if (this.Items.Count > 0)
            {
                this.Items.Clear();
                this.OnItemsChanged();
            }
        }

        protected void UpdateLastPageReached(IList<TItem> nextPageItems)
        {
            this.IsLastPageReached =
                (nextPageItems == null || nextPageItems.Count < this.PageSize) &&
                !this.AreHardSkeletons(nextPageItems);
        }

        protected void CheckItemsDoNotExceedPageSize(IList<TItem> items)
        {
            if (items?.Count > this.PageSize)
            {
                throw new InvalidOperationException(
                    $"The number of given items ({items.Count}) exceeds the page size ({nameof(this.PageSize)}).");
            }
        }

        public TItem GetLastItem() => this.Items.LastOrDefault();

        public bool CanAddNextPage => !this.IsLastPageReached && !this.IsBusy && !this.IsSkeleton;
        
        protected void OnItemsChanged()
        {
            this.IsEmpty = this.GetIsEmpty();
        }

        protected virtual bool GetIsEmpty()
        {
            return this.Items.Count == 0;
        }

        public async ValueTask OnItemViewRealized(TItem item)
        {
            if (!IsBusy && !IsSkeleton && PagingTriggered != null)
            {
                if (item is not ISkeletonableViewModel { IsSkeleton: true })
                {
                    if (_paging.TryPaging(item, out ListViewPagingTriggerInfo resultTrigger))
                    {
                        await PagingTriggered(resultTrigger.PageRange);
                    }
                }
            }
        }

        public async Task ReloadCurrentPageRange()
        {
            var pageRange = this.GetCurrentPageRange();
            if (pageRange.IsEmpty)
            {
                return;
            }

            _paging.ResetWithPageRange(pageRange);

            if (this.PagingTriggered != null)
            {
                await this.PagingTriggered(pageRange);
            }
        }

        public Func<ListViewPageRange, Task> PagingTriggered { get; set; }

        public void OnScrolled(double scrollPosition)
        {
            _paging.OnScrolled(scrollPosition);
        }

        public IListViewModelComponentAdapter<TItem> ComponentAdapter
        {
            get => _componentAdapter;
            set => _componentAdapter = value ?? throw new ArgumentNullException(nameof(value));
        }
        private IListViewModelComponentAdapter<TItem> _componentAdapter = DisconnectedListViewModelAdapter<TItem>.Instance;

        public void DeactivateScrolling()
        {
            _componentAdapter.DeactivateScrolling();
        }

        public void ActivateScrolling()
        {
            _componentAdapter.ActivateScrolling();
        }

        private ListViewPageRange GetCurrentPageRange()
        {
            var visibleItemsRange = this.GetVisibleItemsRange();
            if (visibleItemsRange == VisibleListViewItemRange.Empty)
            {
                return ListViewPageRange.Empty;
            }

            int startItemPageIndex = GetItemPageIndex(visibleItemsRange.StartIndex);
            int endItemPageIndex = GetItemPageIndex(visibleItemsRange.EndIndex);

            this.CheckIsValidPageIndex(startItemPageIndex);
            this.CheckIsValidPageIndex(endItemPageIndex);

            return _paging.GetPageRange(startItemPageIndex, endItemPageIndex);
        }

        protected virtual VisibleListViewItemRange GetVisibleItemsRange()
        {
            var visibleItemInfos = ComponentAdapter.GetVisibleItemInfos();
            if (visibleItemInfos.Count <= 0)
            {
                return VisibleListViewItemRange.Empty;
            }

            return new VisibleListViewItemRange(
                visibleItemInfos[0].ItemIndex,
                visibleItemInfos[visibleItemInfos.Count - 1].ItemIndex);
        }

        public ListViewPageRange GetFirstPageRange()
        {
            return _paging.GetPageRange(0);
        }

        public ListViewPageRange GetNextPageRange()
        {
            return _paging.GetPageRange(this.LastPageIndex + 1);
        }

        private IList<TItem> GetItemsOfPageRange(ListViewPageRange pageRange)
        {
            return GetItemsOfPageRange(pageRange.PageStartIndex, pageRange.PageEndIndex);
        }

        private IList<TItem> GetItemsOfPageRange(int startPageIndex, int endPageIndex)
        {
            CheckIsValidPageIndex(startPageIndex);
            CheckIsValidPageIndex(endPageIndex);

            if (endPageIndex < startPageIndex)
            {
                throw new ArgumentException($"The end page index must be equal to or greater than the start page index.");
            }

            int startItemIndex = startPageIndex * this.PageSize;
            int desiredItemCount = (endPageIndex - startPageIndex + 1) * this.PageSize;
            int itemCount = Math.Min(desiredItemCount, this.Items.Count - startItemIndex);

            return this.Items.GetRange(startItemIndex, itemCount);
        }

        protected void CheckIsValidPageIndex(int pageIndex)
        {
            if (pageIndex < 0 || pageIndex > LastPageIndex)
            {
                throw new ArgumentOutOfRangeException(nameof(pageIndex), pageIndex, $"The given page index {pageIndex} is out of range (current page range: 0 to {LastPageIndex}).");
            }
        }

        protected void CheckIsValidNextPageIndex(int pageIndex)
        {
            if (pageIndex != LastPageIndex + 1)
            {
                throw new ArgumentOutOfRangeException(nameof(pageIndex), pageIndex, $"The given next page index {pageIndex} is out of range (current page range: 0 to {LastPageIndex}).");
            }
        }

        protected void CheckIsValidPageRange(ListViewPageRange pageRange)
        {
            var ex = ValidatePageRange(pageRange);
            if (ex != null)
            {
                throw ex;
            }
        }

        public bool IsValidUpdateablePageRange(ListViewPageRange pageRange)
        {
            var ex = ValidatePageRange(pageRange);
            if (ex != null)
            {
                return false;
            }

            lock (this._pageRangeUpdateInfoLock)
            {
                var indexedUpdateInfos = this._pageRangeUpdateInfos
                    .Select((x, index) => new { Info = x, Index = index })
                    .Reverse()
                    .ToList();

                var info = indexedUpdateInfos.FirstOrDefault(x => x.Info.PageRange.Id == pageRange.Id);
                if (info == null)
                {
                    return false;
                }

                var reloadInfo = indexedUpdateInfos.FirstOrDefault(x => x.Info.Type == ListViewUpdateType.Reload);
                if ((object)reloadInfo != info && reloadInfo?.Index > info.Index)
                {
                    return false;
                }

                var firstPageIndexConflictInfo = indexedUpdateInfos.FirstOrDefault(x => x.Info.PageRange.PageStartIndex == pageRange.PageStartIndex);
                if ((object)firstPageIndexConflictInfo != info && firstPageIndexConflictInfo?.Index > info.Index)
                {
                    return false;
                }
            }

            return true;
        }

        private Exception ValidatePageRange(ListViewPageRange pageRange)
        {
            if (pageRange.PageStartIndex < 0 || pageRange.PageStartIndex > LastPageIndex)
            {
                return new ArgumentOutOfRangeException(nameof(pageRange), pageRange.PageStartIndex, $"The start page index ({pageRange.PageStartIndex}) is out of range (0 to {this.LastPageIndex}).");
            }
            if (pageRange.PageEndIndex < 0 || pageRange.PageEndIndex > LastPageIndex)
            {
                return new ArgumentOutOfRangeException(nameof(pageRange), pageRange.PageEndIndex, $"The end page index ({pageRange.PageEndIndex}) is out of range (0 to {this.LastPageIndex}).");
            }
            if (pageRange.PageEndIndex < pageRange.PageStartIndex)
            {
                return new ArgumentOutOfRangeException(nameof(pageRange), pageRange.PageEndIndex, $"The end page index ({pageRange.PageEndIndex}) must be greater than " +
                    $"or equal to the start page index ({pageRange.PageStartIndex}).");
            }

            return null;
        }

        public void StartPageRangeUpdate(ListViewPageRange pageRange, ListViewUpdateType type)
        {
            lock (this._pageRangeUpdateInfoLock)
            {
                this._pageRangeUpdateInfos.Add(new PageRangeUpdateInfo(pageRange, type));

                if (_pageRangeUpdateInfos.Count > 4)
                {
                    _pageRangeUpdateInfos.RemoveAt(0);
                }
            }
        }

        public void EndPageRangeUpdate(ListViewPageRange pageRange)
        {
            lock (this._pageRangeUpdateInfoLock)
            {
                var info = this._pageRangeUpdateInfos.FirstOrDefault(x => x.PageRange.Id == pageRange.Id);
                if (info != null)
                {
                    this._pageRangeUpdateInfos.Remove(info);
                }
            }
        }

        public bool IsSelectionEnabled
        {
            get => _isSelectionEnabled;
            set
            {
                if (this.SetProperty(ref _isSelectionEnabled, value))
                {
                    this._isAllSelected = false;
                    this.UpdateAllSelectionIcon();
                    this.UpdateItemsSelection(this.IsSelectionEnabled, this.IsSelectionEnabled ? null : false);
                }
            }
        }
        private bool _isSelectionEnabled;

        public void ToggleAllSelection()
        {
            this.IsAllSelected = !this.IsAllSelected;
        }

        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                if (this.IsSelectionEnabled)
                {
                    if (SetProperty(ref _isAllSelected, value))
                    {
                        UpdateAllSelectionIcon();
                        this.UpdateItemsSelection(true, this.IsAllSelected);
                    }
                }
            }
        }
        private bool _isAllSelected;

        protected void UpdateItemSelection(ISelectableViewModel selectable, bool isSelectionModeEnabled, bool? isSelected)
        {
            if (selectable == null)
            {
                return;
            }

            if (selectable.IsSelectionEnabled != this.IsSelectionEnabled)
            {
                selectable.IsSelectionEnabled = isSelectionModeEnabled;
            }
            
            if (isSelected != null && isSelected != selectable.IsSelected)
            {
                selectable.IsSelected = isSelected.Value;
            }
        }

        private void UpdateAllSelectionIcon()
        {
            this.AllSelectionIcon = this.IsSelectionEnabled
                ? (this.IsAllSelected ? FontIcon.SelectedListEntry : FontIcon.NonSelectedListEntry)
                : FontIcon.None;
        }

        public FontIcon AllSelectionIcon
        {
            get => _allSelectionIcon;
            set => SetProperty(ref _allSelectionIcon, value);
        }
        private FontIcon _allSelectionIcon = FontIcon.None;
        protected abstract void UpdateItemsSelection(bool isSelectionModeEnabled, bool? isSelected);

        public IOpenableViewModel OpenItem
        {
            get => _openItem;
            set
            {
                this.CloseOpenItem();

                if (value != null)
                {
                    value.IsOpen = true;
                }

                _openItem = value;
            }
        }
        private IOpenableViewModel _openItem;

        public void CloseOpenItem()
        {
            if (this._openItem != null)
            {
                this._openItem.IsOpen = false;
            }
        }

        public void ScrollTo(TItem item)
        {
            this.ComponentAdapter.ScrollTo(item, true);
        }

        public bool IsSkeleton
        {
            get => _isSkeleton;
            protected set => SetProperty(ref _isSkeleton, value);
        }

        public int SkeletonCount { get; set; }

        public virtual Task ResetAsSkeleton()
        {
            return this.PerformUpdate(() =>
            {
                this.IsSkeleton = true;
                SetFirstPageCore(GetHardSkeletonItems());

                return Task.CompletedTask;
            });
        }

        protected IList<TItem> GetHardSkeletonItems()
        {
            if (_skeletonItems.Count == 0 && SkeletonFactory != null)
            {
                for (int i = 0; i < this.SkeletonCount; ++i)
                {
                    var skeletonItem = SkeletonFactory(i);
                    if (skeletonItem == null)
                    {
                        throw new Exception($"The skeleton item factory did not return an instance.");
                    }
                    if (skeletonItem is not ISkeletonableViewModel)
                    {
                        throw new Exception($"The skeleton item factory did not return an ISkeletonableViewModel.");
                    }

                    _skeletonItems.Add(skeletonItem);
                }
            }

            for (int i = 0; i < _skeletonItems.Count; ++i)
            {
                if ((_skeletonItems[i] as ISkeletonableViewModel).IsSkeleton != true)
                {
                    throw new Exception($"Found a hard skeleton with {nameof(ISkeletonableViewModel.IsSkeleton)} set to false.");
                }
            }

            return _skeletonItems;
        }

        public Task ActivateSkeletons(ListViewPageRange pageRange)
        {
            return this.PerformUpdate(async () =>
            {
                if (pageRange.IsNextPage)
                {
                    await this.ActivateNextPageSkeletons();
                }
                else
                {
                    CheckIsValidPageRange(pageRange);

                    foreach (var item in this.Items.Skip(pageRange.PageStartIndex * PageSize).Take(pageRange.ItemCount))
                    {
                        if (item is ISkeletonableViewModel runtimeSkeletonableItem)
                        {
                            runtimeSkeletonableItem.IsSkeleton = true;
                        }
                    }

                    await Task.Delay(1);
                }
            });
        }

        protected virtual Task ActivateNextPageSkeletons()
        {
            this.AddNextPageCore(this.GetHardSkeletonItems().Take(this.GetNextPageSkeletonCount()).ToList());
            return Task.CompletedTask;
        }

        protected int GetNextPageSkeletonCount()
        {
            return Math.Min(Math.Min(5, this.SkeletonCount), this.PageSize);
        }

        public Task DeactivateSkeletons(ListViewPageRange pageRange)
        {
            return this.PerformUpdate(() =>
            {
                return pageRange.IsNextPage
                    ? this.DeactivateNextPageSkeletons(pageRange)
                    : this.DeactivateSoftSkeletons(this.GetItemsOfPageRange(pageRange));
            });
        }

        protected async Task DeactivateSoftSkeletons(IList<TItem> items)
        {
            bool isFirstItem = true;

            foreach (var item in items)
            {
                if (item is not ISkeletonableViewModel skeletonableItem) 
                    return;

                if (isFirstItem && IsHardSkeleton(item))
                {
                    return;
                }

                isFirstItem = false;
                skeletonableItem.IsSkeleton = false;
            }

            await Task.Delay(1);
        }

        protected virtual Task DeactivateNextPageSkeletons(ListViewPageRange pageRange)
        {
            if (!pageRange.IsNextPage) throw new InvalidOperationException("Deactivation of hard skeletons is applicable to the next page only.");

            IList<TItem> nextPageItems = GetItemsOfPageRange(pageRange);
            if (nextPageItems.Count > 0 && this.AreHardSkeletons(nextPageItems))
            {
                this.Items.RemoveRange(nextPageItems, NotifyCollectionChangedAction.Remove);
            }

            return Task.CompletedTask;
        }

        protected bool IsHardSkeleton(TItem item)
            => this.AreHardSkeletons(new[] { item });

        protected bool AreHardSkeletons(IList<TItem> items)
        {
            if (items == null || items.Count <= 0)
            {
                return false;
            }

            var matchingSkeletonItems = GetHardSkeletonItems();

            bool? result = null;
            foreach (var item in items)
            {
                bool isSkeleton = matchingSkeletonItems.Contains(item);

                if (isSkeleton)
                {
                    result = true;
                }
                else if (result == true)
                {
                    throw new InvalidOperationException("The given list of items contains hard skeletons but also non-skeletons.");
                }
            }

            return result == true;
        }

        public TItem Initialize(TItem item)
        {
            if (item != null)
            {
                this.Initializer?.Invoke(item);
            }
            return item;
        }

        protected void Initialize(IList<TItem> items)
        {
            if (this.Initializer == null || items == null)
            {
                return;
            }

            foreach (var item in items)
            {
                this.Initializer?.Invoke(item);
            }
        }
        
        public Func<int, TItem> SkeletonFactory;

        private bool _isSkeleton;
        public Action<TItem> Initializer;

        private readonly List<TItem> _skeletonItems = new List<TItem>();

        public IEnumerable<TItem> GetShelvedItems() =>
            this._shelvedItems ?? (IEnumerable<TItem>)Array.Empty<TItem>();

        public void ShelveItems()
        {
            if (_shelvedItems == null)
            {
                _shelvedItems = new List<TItem>(Items.Count);
            }
            else
            {
                _shelvedItems.Clear();
            }

            _shelvedItems.AddRange(Items);
            this.Items.Clear();
        }

        public void UnshelveItems()
        {
            if (_shelvedItems == null)
            {
                return;
            }

            this.Items.AddRange(this._shelvedItems, NotifyCollectionChangedAction.Add);
            _shelvedItems.Clear();
        }

        private List<TItem> _shelvedItems;

        private sealed class PageRangeUpdateInfo
        {
            public PageRangeUpdateInfo(ListViewPageRange pageRange, ListViewUpdateType type)
            {
                this.PageRange = pageRange;
                this.Type = type;
            }

            public ListViewPageRange PageRange { get; }
            public ListViewUpdateType Type { get; }
        }

        private sealed class PagingManager
        {
            private const bool IsDebugLogEnabled = false;

            public PagingManager(BaseListViewModel<TItem> viewModel)
            {
                this._vm = viewModel;
            }

            public void Reset()
            {
                this._scrollDirection = ListViewScrollDirection.Unknown;
                this._lastScrollPosition = null;
                this._lastUpdatedPageIndexes.Clear();
            }

            public void ResetWithPageRange(ListViewPageRange pageRange)
            {
                this.Reset();
                for (int i = pageRange.PageStartIndex; i <= pageRange.PageEndIndex; ++i)
                {
                    this._lastUpdatedPageIndexes.Add(i);
                }
            }

            public void AddLastUpdatedPageIndex(int index)
            {
                if (!this._lastUpdatedPageIndexes.Contains(index))
                {
                    this._lastUpdatedPageIndexes.Add(index);
                }
            }

            public ListViewScrollDirection GetScrollDirection() => this._scrollDirection;

            public void OnScrolled(double scrollPosition)
            {
                if (this._lastScrollPosition != null && this._lastScrollPosition != scrollPosition)
                {
                    this._scrollDirection = (scrollPosition > this._lastScrollPosition)
                        ? ListViewScrollDirection.Forward
                        : ListViewScrollDirection.Backward;
                }

                this._lastScrollPosition = scrollPosition;
            }

            public bool TryPaging(TItem realizedItem, out ListViewPagingTriggerInfo resultTrigger)
            {
                resultTrigger = ListViewPagingTriggerInfo.None;

                if (this._scrollDirection == ListViewScrollDirection.Unknown)
                {
                    return false;
                }

                var itemIndex = this._vm.Items.IndexOf(realizedItem);
                if (itemIndex < 0)
                {
                    return false;
                }

                var trigger = CreateTriggerInfo(itemIndex, this._scrollDirection);

                if (this._lastUpdatedPageIndexes.Contains(trigger.PageRange.PageStartIndex))
                {
                    return false;
                }

                if (trigger.TriggerType == ListViewPagingTriggerType.None)
                {
                    return false;
                }

                OnTriggering(trigger);

                resultTrigger = trigger;

                return true;
            }

            private void OnTriggering(ListViewPagingTriggerInfo trigger)
            {
                this._lastUpdatedPageIndexes.Clear();

                int pageIndex = trigger.PageRange.PageStartIndex;

                if (trigger.TriggerType == ListViewPagingTriggerType.NextPageLoad)
                {
                    this._lastUpdatedPageIndexes.Add(pageIndex - 1);
                    this._lastUpdatedPageIndexes.Add(pageIndex);
                }
                else if (trigger.TriggerType == ListViewPagingTriggerType.ForwardPageReload)
                {
                    this._lastUpdatedPageIndexes.Add(pageIndex - 1);
                    this._lastUpdatedPageIndexes.Add(pageIndex);
                }
                else
                {
                    this._lastUpdatedPageIndexes.Add(pageIndex);
                    this._lastUpdatedPageIndexes.Add(pageIndex + 1);
                }
            }

            private ListViewPagingTriggerInfo CreateTriggerInfo(int itemIndex, ListViewScrollDirection scrollDirection)
            {
                var itemPageIndex = (int)Math.Floor(itemIndex / (decimal)this._vm.PageSize);
                var triggerType = this.GetTriggerType(itemIndex, itemPageIndex);
                var pageRange = GetPageRange(triggerType == ListViewPagingTriggerType.NextPageLoad ? (itemPageIndex + 1) : itemPageIndex);
                return new ListViewPagingTriggerInfo(itemIndex, pageRange, triggerType, scrollDirection);
            }

            private ListViewPagingTriggerType GetTriggerType(int itemIndex, int pageIndex)
            {
                var triggerType = ListViewPagingTriggerType.None;

                if (this._scrollDirection == ListViewScrollDirection.Forward)
                {
                    if (!this._vm.IsLastPageReached && itemIndex == this._vm.Items.Count - 1)
                    {
                        triggerType = ListViewPagingTriggerType.NextPageLoad;
                    }
                    else if (pageIndex > 0 && itemIndex == (pageIndex * this._vm.PageSize))
                    {
                        triggerType = ListViewPagingTriggerType.ForwardPageReload;
                    }
                }
                else if (this._scrollDirection == ListViewScrollDirection.Backward && itemIndex == ((pageIndex + 1) * this._vm.PageSize) - 1 && pageIndex != this._vm.LastPageIndex)
                {
                    triggerType = ListViewPagingTriggerType.BackwardPageReload;
                }

                return triggerType;
            }

            public ListViewPageRange GetPageRange(int startIndex, int? endIndex = null) =>
                new ListViewPageRange(false, startIndex, endIndex ?? startIndex, this._vm.LastPageIndex, this._vm.PageSize);

            [Conditional("DEBUG")]
            private void LogDebug(ListViewPagingTriggerInfo trigger, string message = "")
            {
                if (IsDebugLogEnabled)
                {
                    this.LogDebug(message + $" Trigger: >[{trigger.PageRange.PageStartIndex}:{trigger.ItemIndex}:{trigger.PageRange.PageEndIndex}]< (Last loaded index: {this._vm.LastPageIndex})");
                }
            }

            [Conditional("DEBUG")]
            private void LogDebug(string message)
            {
                if (IsDebugLogEnabled)
                {
#if DEBUG
                    Debug.WriteLine($"LOG: {message}");
#endif
                }
            }

            private readonly BaseListViewModel<TItem> _vm;

            private double? _lastScrollPosition;
            private ListViewScrollDirection _scrollDirection;

            private readonly List<int> _lastUpdatedPageIndexes = new List<int>();
        }

        protected readonly SemaphoreSlim PageRangeUpdateSemaphore = new SemaphoreSlim(1, 1);

        private readonly object _pageRangeUpdateInfoLock = new object();
        private readonly List<PageRangeUpdateInfo> _pageRangeUpdateInfos = new List<PageRangeUpdateInfo>();
    }
}
