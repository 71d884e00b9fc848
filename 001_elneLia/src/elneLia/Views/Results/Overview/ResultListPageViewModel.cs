/*
 * Backs a paged list of results that can be filtered by category, date range, search text, patient
 * and extended filters, and lets the user select items and run bulk actions on them. The
 * constructor wires the list, commands, action bar and message subscriptions, and Initialize must
 * then run to set the date range or archive area and build the category selector, whose items the
 * Category setter and counter code look up. LoadResultListCore cancels running work, loads the
 * first page and then the category counters on one operation manager, while later pages load
 * through LoadResultListPageRange on a separate paging manager. The fields _area, _startDate,
 * _endDate, Category, SearchText and ExtendedFilter are shared state read by both the list query
 * and the counter query.
 */
using FFImageLoading.Svg.Forms;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Effects;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using NotificationUtils = elneLia.Utils.NotificationUtils;
using elneLia.ViewModels;
using elneLia.Views.Core;
using elneLia.Views.Patients.Overview;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Details;
using elneLia.Views.Results.Overview.Components;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Overview
{
    public class ResultListPageViewModel : BaseViewModel
    {
        /// <summary>
        /// The first-page load, counter reloads and bulk actions share _operationManager, while
        /// page-range loads use _pagingOperationManager, so CancelOperations must cancel both.
        /// </summary>
        private readonly ResultService _resultService = new ResultService();
        private readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();
        private readonly CancelableConcurrentOperationManager _pagingOperationManager = new CancelableConcurrentOperationManager();

        /// <summary>
        /// Only Initialize changes this, setting it to Archived for the archive view; it feeds both
        /// queries and tells the action bar whether archive or unarchive applies.
        /// </summary>
        private ResultArea _area;
        /// <summary>
        /// These bounds go into both queries and also act as the baseline that
        /// UpdateIsExtendedFilterActive compares the extended filter dates against.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;
        private readonly IMasterDetailPageContext _masterDetailContext;

        private ResultCategoryFilter _category;

        private bool _isCategorySelectorBusy;

        private string _searchText;
        private bool _isSearchTextInputActive;
        private bool _isExtendedFilterActive;
        /// <summary>
        /// Backing field for IsTextSearchActive.
        /// </summary>
        private bool _iTextSearchActive;

        public List<ResultCategoryViewModel> CategorySelectorItems { get; } = new List<ResultCategoryViewModel>();

        /// <summary>
        /// This instance is passed by reference to the filter popup, and the popup's edited values
        /// come back through the "ExtendedFiltersChanged" message.
        /// </summary>
        private ResultListExtendedFilters ExtendedFilter { get; } = new ResultListExtendedFilters();

        public ResultListPageViewModel(IMasterDetailPageContext masterDetailContext, ResultListPageOptions options)
        {
            _masterDetailContext = masterDetailContext;

            // Pages hold 25 items, and 10 skeleton rows are shown while loading; TryUpdateItem
            // lets a reload refresh an existing row in place instead of replacing it.
            Results = new ListViewModel<ResultInfoViewModel>
            {
                PageSize = 25,
                PagingTriggered = LoadResultListPageRange,
                SkeletonCount = 10,
                SkeletonFactory = (idx) => { return ResultInfoViewModel.CreateAsSkeleton(); },
                TryUpdateItem = (oldItem, newItem) => { return oldItem.TryUpdateWith(newItem); }
            };

            ContextPatient = options?.Patient;
            // With no options, or no category in them, the enum's default value is used.
            _category = options?.Category ?? (default);
            // Tablets get a spacing of 1 and all other idioms get 10.
            CategoriesGridColumnSpacing = Device.Idiom == TargetIdiom.Tablet ? 1 : 10;

            ToggleSearchTextInputCommand = CommandFactory.Create(this, () =>
            {
                IsSearchTextInputActive = !IsSearchTextInputActive;
            });
            // Each command's second lambda disables it while IsBusy is true.
            ReloadResultsCommand = CommandFactory.Create(this, async () => { await LoadResultList(); }, () => { return !IsBusy; });
            EditExtendedFilterCommand = CommandFactory.Create(this, async () => { await EditExtendedFilter(); }, () => { return !IsBusy; });

            ToggleAllSelectionCommand = CommandFactory.Create(this, () => { Results.ToggleAllSelection(); }, () => { return !IsBusy; });
            EndSelectionCommand = CommandFactory.Create(this, () => { EndSelectionMode(); }, () => { return !IsBusy; });

            ShortPressedCommand = CommandFactory.Create<PressedEffectModel>(this, async (effectModel) => { await OnEntryTapped(effectModel); }, _ => { return !IsBusy; });
            LongPressedCommand = CommandFactory.Create<PressedEffectModel>(this, (effectModel) => { OnEntryPressedLong(effectModel); }, _ => { return !IsBusy; });

            ResultActions = new ResultActionsBarViewModel
            {
                ActionInvoked = async (action) => { await ExecuteAction(action); }
            };
            ResultActions.EnableActions(ResultActionId.MarkAsRead, ResultActionId.MarkAsNotRead,
                ResultActionId.MarkAsFavorite, ResultActionId.MarkAsNotFavorite,
                ResultActionId.MarkAsArchived, ResultActionId.MarkAsNotArchived);

            // Filters confirmed in the popup replace the current extended filter and trigger a
            // reload.
            MessagingCenter.Subscribe<ResultTypeFilterPopupPage, ResultListExtendedFilters>(
                this, "ExtendedFiltersChanged", async (sender, filters) => { await SetExtendedFilter(filters); });

            // The list only needs to follow the detail view when both are shown side by side.
            if (_masterDetailContext.IsMasterDetailMode)
            {
                MessagingCenter.Subscribe<ResultPageViewModel, IResultInfo>(
                    this,
                    "ResultWasOpenedInDetailsView",
                    (_,resultInfo) => { OnResultWasOpenedInDetailsView(resultInfo); });
            }
        }

        /// <summary>
        /// Sets the title and time window for the view kind and builds the category selector, which
        /// the rest of the class expects to exist.
        /// </summary>
        public void Initialize(ResultListViewKind viewKind)
        {
            Title = AppResources.AllResultsFilter + " ‐ " + GetTitleDisplay(viewKind);
            // Archive and any unlisted kind leave dateRange null, so the date bounds stay unset
            // and no date filter is sent.
            DateTime[] dateRange = null;

            switch (viewKind)
            {
                case ResultListViewKind.Today:
                    dateRange = DateUtils.GetCurrentDayRange();
                    break;
                case ResultListViewKind.Week:
                    dateRange = DateUtils.GetLast7Days();
                    break;
                case ResultListViewKind.Month:
                    dateRange = DateUtils.GetLast30Days();
                    break;
                case ResultListViewKind.Archive:
                    _area = ResultArea.Archived;
                    break;
            }

            // Index 0 holds the start and index 1 the end. The extended filter is seeded with the
            // same dates so UpdateIsExtendedFilterActive does not treat the view's own window as a
            // user filter.
            if (dateRange != null)
            {
                _startDate = dateRange[0];
                _endDate = dateRange[1];
                ExtendedFilter.FromDate = _startDate;
                ExtendedFilter.ToDate = _endDate;
            }

            InitializeCategorySelector();
        }

        /// <summary>
        /// Runs before navigating to a result and before every reload, so a late response from an
        /// old query cannot overwrite newer data.
        /// </summary>
        public override void CancelOperations()
        {
            base.CancelOperations();
            _operationManager.Cancel();
            _pagingOperationManager.Cancel();
        }

        string GetTitleDisplay(ResultListViewKind viewKind)
        {
            switch (viewKind)
            {
                case ResultListViewKind.Today:
                    return AppResources.Results_Today;
                case ResultListViewKind.Week:
                    return AppResources.Results_ViewMode_Week_Short;
                case ResultListViewKind.Month:
                    return AppResources.Results_ViewMode_Month_Short;
                case ResultListViewKind.Archive:
                    return AppResources.Results_Archive;
                default:
                    return AppResources.Results_All;
            }
        }

        #region Query

        public ListViewModel<ResultInfoViewModel> Results { get; }
        public PatientViewModel ContextPatient { get; }
        public bool HasContextPatient => ContextPatient != null;

        /// <summary>
        /// Setting a new value clears every selector highlight and then highlights the matching
        /// item. Favorites has no selector item, so for Favorites all items stay unhighlighted and
        /// ShowFavorites is left alone. Any other category turns favorites off in the extended
        /// filter.
        /// </summary>
        public ResultCategoryFilter Category
        {
            get { return _category; }
            private set
            {
                if (SetProperty(ref _category, value))
                {
                    foreach (var item in CategorySelectorItems)
                    {
                        item.IsSelected = false;
                    }

                    if (Category != ResultCategoryFilter.Favorites)
                    {
                        GetCategorySelectorItem(Category).IsSelected = true;
                        ExtendedFilter.ShowFavorites = false;
                        UpdateIsExtendedFilterActive();
                    }
                }
            }
        }

        public bool IsCategorySelectorBusy
        {
            get { return _isCategorySelectorBusy; }
            set { SetProperty(ref _isCategorySelectorBusy, value); }
        }

        public double CategoriesGridColumnSpacing { get; }

        private void InitializeCategorySelector()
        {
            AddCategorySelectorItem(ResultCategoryFilter.None, AppResources.Results_Overall);
            AddCategorySelectorItem(ResultCategoryFilter.New, AppResources.Results_Unread);
            AddCategorySelectorItem(ResultCategoryFilter.Pathological, StyleUtils.IsWideHorizontalScreenMode ? AppResources.Results_PathologicalShort : AppResources.Results_Pathological);
            AddCategorySelectorItem(ResultCategoryFilter.HighPathological, StyleUtils.IsWideHorizontalScreenMode ? AppResources.Results_HighpathologicalShort : AppResources.Results_Highpathological);
            AddCategorySelectorItem(ResultCategoryFilter.Urgent, AppResources.Results_Urgent);

            // First throws if the starting category has no selector item.
            CategorySelectorItems.First(x => x.Category == _category).IsSelected = true;
        }

        private void AddCategorySelectorItem(ResultCategoryFilter category, string categoryName)
        {
            // Each item's command captures its own category, so a tap sets that category and
            // reloads the list.
            CategorySelectorItems.Add(new ResultCategoryViewModel(category, categoryName,
                CommandFactory.Create(this, async () => { await ActivateCategory(category); }, () => { return !IsBusy; })));
        }

        /// <summary>
        /// Throws if the category has no item, which is the case for Favorites.
        /// </summary>
        public ResultCategoryViewModel GetCategorySelectorItem(ResultCategoryFilter category)
        {
            return CategorySelectorItems.First(x => x.Category == category);
        }

        /// <summary>
        /// Copies the server counts onto the five selector items; Favorites has no item and gets no
        /// count.
        /// </summary>
        private void SetCategoryCounters(GetResultCounterResponse counters)
        {
            GetCategorySelectorItem(ResultCategoryFilter.None).EntryCount = counters.TotalCount;
            GetCategorySelectorItem(ResultCategoryFilter.New).EntryCount = counters.NonReadCount;
            GetCategorySelectorItem(ResultCategoryFilter.Pathological).EntryCount = counters.PathologicalCount;
            GetCategorySelectorItem(ResultCategoryFilter.HighPathological).EntryCount = counters.HighPathologicalCount;
            GetCategorySelectorItem(ResultCategoryFilter.Urgent).EntryCount = counters.UrgentCount;
        }

        /// <summary>
        /// Called when loading counters fails, so stale numbers are not left showing.
        /// </summary>
        private void ClearCategoryCounters()
        {
            foreach (var item in CategorySelectorItems)
            {
                item.EntryCount = 0;
            }
        }

        /// <summary>
        /// The busy flag is raised before the items switch to skeletons and lowered only after they
        /// switch back, so it covers the whole change in both directions.
        /// </summary>
        private void SetCategorySelectorIsSkeleton(bool isSkeleton)
        {
            if (isSkeleton)
            {
                IsCategorySelectorBusy = true;
            }

            foreach (var item in CategorySelectorItems)
            {
                item.IsSkeleton = isSkeleton;
            }

            if (!isSkeleton)
            {
                IsCategorySelectorBusy = false;
            }
        }

        #endregion

        #region SearchText

        public string SearchText
        {
            get { return _searchText; }
            set
            {
                SetProperty(ref _searchText, value, OnTextChanged);
            }
        }

        /// <summary>
        /// A null or empty string turns text search off, and any other text turns it on.
        /// </summary>
        private void OnTextChanged()
        {
            if (!string.IsNullOrEmpty(SearchText))
            {
                IsTextSearchActive = true; return;
            }

            IsTextSearchActive = false;
        }

        public ICommandEx ToggleSearchTextInputCommand { get; }

        public bool IsSearchTextInputActive
        {
            get { return _isSearchTextInputActive; }
            set { SetProperty(ref _isSearchTextInputActive, value); }
        }

        #endregion

        public ResultActionsBarViewModel ResultActions { get; }

        public ICommandEx ReloadResultsCommand { get; }

        /// <summary>
        /// The category is set before the reload because GetQuery reads Category.
        /// </summary>
        public async Task ActivateCategory(ResultCategoryFilter category)
        {
            Category = category;
            await LoadResultList();
        }

        #region Extended Filter

        public ICommandEx EditExtendedFilterCommand { get; }

        /// <summary>
        /// The popup edits the live filter object, and its result arrives via the message handler
        /// rather than this task's result.
        /// </summary>
        private Task EditExtendedFilter()
        {
            return NavigationUtils.ShowModal(new ResultTypeFilterPopupPage(ExtendedFilter));
        }

        /// <summary>
        /// Copies the popup's values field by field into the existing filter; the type list is
        /// cleared and refilled in place instead of being replaced.
        /// </summary>
        private async Task SetExtendedFilter(ResultListExtendedFilters extendedFilters)
        {
            ExtendedFilter.ResultTypeFilterItems.Clear();
            if (extendedFilters.ResultTypeFilterItems?.Count > 0)
            {
                ExtendedFilter.ResultTypeFilterItems.AddRange(extendedFilters.ResultTypeFilterItems);
            }
            ExtendedFilter.Senders = extendedFilters.Senders;
            ExtendedFilter.CustomFilter = extendedFilters.CustomFilter;
            ExtendedFilter.ToDate = extendedFilters.ToDate;
            ExtendedFilter.FromDate = extendedFilters.FromDate;
            ExtendedFilter.SearchTerm = extendedFilters.SearchTerm;

            // ShowFavorites is written after Category because the setter resets it to false for
            // any non-favorites category. If favorites were on and are now off, the view falls
            // back to the None category.
            if (extendedFilters.ShowFavorites == true)
            {
                Category = ResultCategoryFilter.Favorites;
                ExtendedFilter.ShowFavorites = extendedFilters.ShowFavorites;
            }
            else if (ExtendedFilter.ShowFavorites != extendedFilters.ShowFavorites) // was FavoritesFilter => back to default
            {
                Category = ResultCategoryFilter.None;
                ExtendedFilter.ShowFavorites = false;
            }

            // This runs while _startDate and _endDate still hold their previous values, so a
            // changed date range counts as an active filter before the new dates are stored below.
            UpdateIsExtendedFilterActive();

            SearchText = extendedFilters.SearchTerm;
            _startDate = extendedFilters.FromDate;
            _endDate = extendedFilters.ToDate;

            await LoadResultList();
        }

        /// <summary>
        /// True if any extended setting departs from the default. For example, in the week view
        /// with no types, no senders, a null search term and the popup's dates left unchanged, the
        /// result is false, while an empty search term already counts as active because only null
        /// is treated as unset.
        /// </summary>
        private bool UpdateIsExtendedFilterActive()
        {
            return IsExtendedFilterActive =
                ExtendedFilter.ResultTypeFilterItems.Count > 0 ||
                ExtendedFilter.ShowFavorites ||
                ExtendedFilter.Senders != null ||
                ExtendedFilter.ToDate != _endDate ||
                ExtendedFilter.FromDate != _startDate ||
                ExtendedFilter.SearchTerm != null;
        }

        public bool IsExtendedFilterActive
        {
            get { return _isExtendedFilterActive; }
            set { SetProperty(ref _isExtendedFilterActive, value); }
        }
        public bool IsTextSearchActive
        {
            get { return _iTextSearchActive; }
            set { SetProperty(ref _iTextSearchActive, value); }
        }

        #endregion

        #region Selection

        public ICommandEx LongPressedCommand { get; }
        public ICommandEx ShortPressedCommand { get; }

        public ICommandEx ToggleAllSelectionCommand { get; }
        public ICommandEx EndSelectionCommand { get; }

        /// <summary>
        /// Taps on non-result parameters and on skeleton rows are ignored. In selection mode a tap
        /// only toggles the item and never changes the mode; otherwise running loads are cancelled
        /// and the result opens with the currently loaded items, so the detail page can page
        /// through them.
        /// </summary>
        private async Task OnEntryTapped(PressedEffectModel model)
        {
            if (model.Parameter is not ResultInfoViewModel resultInfo ||
                resultInfo.IsSkeleton)
            {
                return;
            }

            if (Results.IsSelectionEnabled)
            {
                ToggleSelection(resultInfo, false);
            }
            else
            {
                CancelOperations();

                await PerformNavigation(async () =>
                {
                    if (_masterDetailContext.IsMasterDetailMode)
                    {
                        // Marks the row as open so the list can highlight it next to the detail
                        // pane.
                        Results.OpenItem = resultInfo;
                    }

                    await _masterDetailContext.GoToDetailPage(
                        new ResultPage(new PageableResultPageContext(Results.Items, resultInfo)));
                });
            }
        }

        private void OnEntryPressedLong(PressedEffectModel model)
        {
            if (model.Parameter is ResultInfoViewModel resultInfo &&
                !resultInfo.IsSkeleton)
            {
                ToggleSelection(resultInfo, true);
            }
        }

        /// <summary>
        /// Follows paging in the detail view. Nothing happens if the result is not among the loaded
        /// items, and scrolling is skipped if the row is already the open one.
        /// </summary>
        private void OnResultWasOpenedInDetailsView(IResultInfo resultInfo)
        {
            if (_masterDetailContext.IsMasterDetailMode)
            {
                ResultInfoViewModel item = Results.Items.FirstOrDefault(x => x.Id == resultInfo.Id);
                if (item != null &&
                    Results.OpenItem != item)
                {
                    Results.OpenItem = item;
                    Results.ScrollTo(item);
                }
            }
        }

        /// <summary>
        /// Only a long press switches selection mode, turning it on when at least one item is
        /// selected and off when none are. For example, a long press on one item selects it,
        /// enables the mode and shows the action bar; a second long press on the same item leaves
        /// zero selected, so the mode and the bar both turn off.
        /// </summary>
        private void ToggleSelection(ResultInfoViewModel resultInfo, bool wasPressedLong)
        {
            resultInfo.IsSelected = !resultInfo.IsSelected;

            List<IResultInfo> selectedResultInfos =
                Results.Items.Where(x => x.IsSelected).Cast<IResultInfo>().ToList();

            if (wasPressedLong)
            {
                Results.IsSelectionEnabled = selectedResultInfos.Count > 0;
            }

            ResultActions.Update(_area == ResultArea.Archived, selectedResultInfos);
            ResultActions.IsVisible = Results.IsSelectionEnabled && selectedResultInfos.Count > 0;
        }

        /// <summary>
        /// The action bar is reset with a null selection only if it was showing.
        /// </summary>
        private void EndSelectionMode()
        {
            Results.IsSelectionEnabled = false;

            if (ResultActions.IsVisible)
            {
                ResultActions.IsVisible = false;
                ResultActions.Update(_area == ResultArea.Archived, null);
            }
        }

        #endregion

        #region Load


        /// <summary>
        /// The new term is stored in both SearchText and the extended filter. If the filter already
        /// held a different non-empty term, for example "a" replaced by "b", it is flagged as
        /// changed and its custom filter is dropped; an empty previous term leaves the custom
        /// filter untouched.
        /// </summary>
        public Task ActivateSearchTextFilter(string searchText)
        {
            SearchText = searchText;

            //if we have an extended filter but apply a searchterm, then the searchterm should override the extended filter
            if (!string.IsNullOrEmpty(ExtendedFilter.SearchTerm) && ExtendedFilter.SearchTerm != searchText)
            {
                ExtendedFilter.SearchTermChanged = true;
                ExtendedFilter.CustomFilter = null;
            }

            ExtendedFilter.SearchTerm = searchText;

            return LoadResultListCore(isTextSearch: true);
        }

        public Task LoadResultList()
        {
            return LoadResultListCore(isTextSearch: false);
        }

        /// <summary>
        /// Selection is ended, every running operation is cancelled and the detail pane is cleared
        /// before the first page is requested, so no stale detail or selection survives the new
        /// query.
        /// </summary>
        async Task LoadResultListCore(bool isTextSearch = false)
        {
            EndSelectionMode();

            CancelOperations();
            await _masterDetailContext.ShowEmptyDetailPage();

            // The category selector shows skeletons for the whole operation. The three lambdas
            // fetch the first page, map it into the list, and then load the counters with the same
            // cancelable operation.
            await LoadListFirstPage(
                new LoadFirstPageOptions(Results, _operationManager, isTextSearch)
                {
                    OnPrepareOperationAsync = () =>
                    {
                        SetCategorySelectorIsSkeleton(true);
                        return Task.CompletedTask;
                    },
                    OnCleanupOperationAsync = () =>
                    {
                        SetCategorySelectorIsSkeleton(false);
                        return Task.CompletedTask;
                    }
                },
                (op) => { return _resultService.GetListAsync(GetQuery(Results.GetFirstPageRange(), op.CancellationToken)); },
                (op) => { return Results.SetFirstPage(MapToModels(op.Data)); },
                (op) => { return LoadCategoryCountersCore(op); });
        }

        /// <summary>
        /// Runs as a single busy operation, and the finally block takes the selector out of
        /// skeleton mode even when loading fails or is cancelled. It uses _operationManager, so a
        /// later list reload cancels it.
        /// </summary>
        public Task ReloadCategoryCounters()
        {
            return PerformSingletonBusyOperation(async () =>
            {
                try
                {
                    SetCategorySelectorIsSkeleton(true);
                    await _operationManager.Perform(
                        (op) =>
                        {
                            return OperationHelper.EnsureMinimumDuration(op, LoadCategoryCountersCore);
                        });
                }
                finally
                {
                    SetCategorySelectorIsSkeleton(false);
                }
            });
        }

        /// <summary>
        /// Uses the same area, text, types, dates and patient as GetQuery, but not Category or the
        /// sender filter. Throwing on cancellation after the await keeps a response that arrives
        /// late from overwriting newer counts. On any failure the counters are zeroed and the
        /// exception is passed on.
        /// </summary>
        private async Task LoadCategoryCountersCore(ICancelableOperation operation)
        {
            try
            {
                GetResultCounterResponse counters = await _resultService.GetCounterAsync(new ResultServiceCore.GetCounterArgs(operation.CancellationToken)
                {
                    Area = _area,
                    SearchQuery = SearchText,
                    ResultTypes = ExtendedFilter.ResultTypeFilterItems,
                    StartDateTime = _startDate,
                    EndDateTime = _endDate,
                    PatientIds = GetQueryPatientIds(),
                });

                operation.CancellationToken.ThrowIfCancellationRequested();
                SetCategoryCounters(counters);
            }
            catch
            {
                ClearCategoryCounters();
                throw;
            }
        }

        internal async Task LoadResultListPageRange(ListViewPageRange pageRange)
        {
            // Notifies listeners of user activity before the page loads.
            OnActionOccurred();

            await LoadListPageRange(
                new LoadPageRangeOptions(Results, pageRange, _pagingOperationManager),
                (op, currentPageRange) => { return _resultService.GetListAsync(GetQuery(currentPageRange, op.CancellationToken)); },
                async (op, currentPageRange) =>
                {
                    // In selection mode the IDs selected so far are captured, so rows reloaded in
                    // the new range keep their selection.
                    int[] selectedIds = Results.IsSelectionEnabled
                        ? Results.Items.Where(x => x.IsSelected).Select(x => x.Id).ToArray()
                        : Array.Empty<int>();
                    await Results.SetPageRange(currentPageRange, MapToModels(op.Data, selectedIds));
                });
        }

        /// <summary>
        /// Builds the list query from the shared filter state; the page range supplies the start
        /// index and the item count.
        /// </summary>
        private ResultServiceCore.GetListArgs GetQuery(ListViewPageRange pageRange, System.Threading.CancellationToken cancellationToken)
        {
            return new ResultServiceCore.GetListArgs(cancellationToken)
            {
                Area = _area,
                ResultCategory = Category,
                Query = SearchText,
                ResultTypes = ExtendedFilter.ResultTypeFilterItems,
                StartDate = _startDate,
                EndDate = _endDate,
                PatientIds = GetQueryPatientIds(),
                CurrentPage = pageRange.PageStartIndex,
                ItemsPerPage = pageRange.ItemCount,
                SenderIds = ExtendedFilter.Senders
            };
        }

        private IList<int> GetQueryPatientIds()
        {
            // Sends a one-element ID array when a context patient is set, and null otherwise.
            return ContextPatient != null ? new[] { ContextPatient.Id } : null;
        }

        /// <summary>
        /// A row is selected only in selection mode, and then either when everything is selected or
        /// when its ID is listed. For example, with the mode on, IsAllSelected false and
        /// selectedIds {4, 9}, result 9 is selected and result 5 is not. The first page passes no
        /// IDs, so only IsAllSelected can select rows there.
        /// </summary>
        private List<ResultInfoViewModel> MapToModels(IList<GetResultsResultInfo> resultInfos, int[] selectedIds = null)
        {
            return resultInfos.Select(x => new ResultInfoViewModel(x)
            {
                IsSelectionEnabled = Results.IsSelectionEnabled,
                IsSelected = Results.IsSelectionEnabled && (Results.IsAllSelected || selectedIds?.Contains(x.Id) == true)
            }).ToList();
        }

        #endregion

        #region Actions

        private async Task ExecuteAction(ResultActionViewModel action)
        {
            // The target IDs are collected before EndSelectionMode runs; skeleton rows are
            // excluded. With nothing selected, the method returns without calling the service.
            List<int> selectedResultIds = Results.Items.Where(x => x.IsSelected && !x.IsSkeleton).Select(x => x.Id).ToList();
            EndSelectionMode();

            if (selectedResultIds.Count == 0)
            {
                return;
            }

            OnActionOccurred();

            string busyMessage = action.ExecutingMessage;
            // A single item uses CompletedMessage. For several items, for example 3 with
            // CompletedManyMessage null, it falls back to CompletedMessage.
            string completedMessage = selectedResultIds.Count == 1
                ? action.CompletedMessage
                : action.CompletedManyMessage ?? action.CompletedMessage;

            // QuitIfBusy drops the action if another busy operation is running. Action IDs not
            // listed in the switch do nothing. The current page range and the counters are
            // reloaded in OnFinallyAsync, so the list is refreshed whether the call succeeded or
            // failed.
            await PerformOperation(new ViewModelOperationOptions
            {
                QuitIfBusy = true,
                UseBusyState = true,
                IsBusyIndicatorDelayed = action.IsDelayedMessage,
                BusyMessage = busyMessage,
                Operation = () =>
                {
                    return _operationManager.Perform(
                        async (op) =>
                        {
                            switch (action.Id)
                            {
                                case ResultActionId.MarkAsRead:
                                    await _resultService.MarkAsReadAsync(
                                        new ResultServiceCore.MarkAsReadArgs(selectedResultIds, op.CancellationToken));
                                    break;
                                case ResultActionId.MarkAsNotRead:
                                    await _resultService.MarkAsUnReadAsync(
                                        new ResultServiceCore.MarkAsUnreadArgs(selectedResultIds, op.CancellationToken));
                                    break;
                                case ResultActionId.MarkAsFavorite:
                                    await _resultService.AddToFavoritesAsync(
                                        new ResultServiceCore.MarkAsFavoriteArgs(selectedResultIds, op.CancellationToken));
                                    break;
                                case ResultActionId.MarkAsNotFavorite:
                                    await _resultService.RemoveFromFavoritesAsync(
                                        new ResultServiceCore.MarkAsNotFavoriteArgs(selectedResultIds, op.CancellationToken));
                                    break;
                                case ResultActionId.MarkAsArchived:
                                    await _resultService.ArchiveAsync(
                                        new ResultServiceCore.MarkAsArchivedArgs(selectedResultIds, op.CancellationToken));
                                    break;
                                case ResultActionId.MarkAsNotArchived:
                                    await _resultService.RemoveFromArchiveAsync(
                                        new ResultServiceCore.MarkAsNotArchivedArgs(selectedResultIds, op.CancellationToken));
                                    break;
                            }
                        });
                },
                OnSucceededAsync = async () =>
                {
                    // A null or empty message skips the snackbar.
                    if (!string.IsNullOrEmpty(completedMessage))
                    {
                        await NotificationUtils.ShowSnackbarAsync(NotificationType.Success, completedMessage);
                    }
                },
                OnFinallyAsync = async () =>
                {
                    await Results.ReloadCurrentPageRange();
                    await ReloadCategoryCounters();
                }
            });
        }

        /// <summary>
        /// Every command run through the factory reports activity via ActionOccurred.
        /// </summary>
        public override void OnCommandExecuting(ICommandEx command)
        {
            base.OnCommandExecuting(command);
            OnActionOccurred();
        }

        private void OnActionOccurred()
        {
            ActionOccurred?.Invoke();
        }

        /// <summary>
        /// Optional callback; when it is null, OnActionOccurred does nothing.
        /// </summary>
        public Action ActionOccurred { get; set; }

        #endregion
    }
}
