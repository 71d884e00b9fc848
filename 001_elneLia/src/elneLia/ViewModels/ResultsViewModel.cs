/*
 * Drives a paged, filterable list of results with row selection and bulk actions. The constructor
 * fixes either a date range or the archive area from the menu item. LoadResults fetches page 0,
 * replaces the list and refreshes the counters. OnItemAppearing fetches further pages through
 * NextResultPage when the last row appears, and RefreshResult repeats the last load. A tap opens a
 * detail page, or toggles selection once any row is selected. The bulk commands send the selected
 * IDs to ResultService and then reload. Paging state, the last search and filters, and the newest
 * load's token source are shared across these methods.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Effects;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Models.Result;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Views;
using elneLia.Views.ResultsOverview.Patial;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.ViewModels
{
    public class ResultsViewModel : BaseViewModel
    {
        /// <summary>
        /// Shown while at least one row is selected; hidden when a bulk action starts.
        /// </summary>
        private readonly ButtonPanel _buttonPanel;
        /// <summary>
        /// Start and end dates stay null for the archive and for any menu item the constructor's
        /// switch does not list.
        /// </summary>
        private readonly DateTime? _endDate;
        private readonly INavigation _navigation;
        private readonly ResultArea _resultArea;
        private readonly DateTime? _startDate;
        /// <summary>
        /// Token source and task of the newest LoadResults call; CancelGetResultsOperation cancels
        /// this source while that task is unfinished.
        /// </summary>
        private CancellationTokenSource _currentGetResultsCancellationTokenSource;
        /// <summary>
        /// Search, type filter and category of the last load that was not superseded; RefreshResult
        /// and NextResultPage reuse them.
        /// </summary>
        private ResultCategoryFilter _currentCategoryFilter;
        private List<ResultTypeFilterMask> _currentFilter;
        private Task<ICollection<ResultOverview>> _currentGetResultsTask;
        private string _currentSearch;
        /// <summary>
        /// Paging state: _page is the last page fetched and restarts at 0 in LoadResults.
        /// _lastPageReached stops further fetches after an empty page.
        /// </summary>
        private bool _lastPageReached;
        private int _page;
        private ObservableCollection<ResultListModel> _results;
        private readonly ResultService service;
        /// <summary>
        /// Counters store raw numbers as strings; the public getters pass them through
        /// ToKiloFormat.
        /// </summary>
        private string _allResultsCount = "0";
        private string _markedResultsCount = "0";
        private string _newResultsCount = "0";
        private string _pathoResultsCount = "0";
        private string _urgentResultsCount = "0";
        private readonly SemaphoreSlim _loadResultsSemaphore = new SemaphoreSlim(1, 1);

        public ResultsViewModel(INavigation navigation, ButtonPanel buttonPanel,
            MenuItemType menuItemType = MenuItemType.RESULTS_WEEK)
        {
            service = new ResultService();
            Title = AppResources.AllResultsFilter;
            Results = new ObservableCollection<ResultListModel>();
            _navigation = navigation;
            _buttonPanel = buttonPanel;

            DateTime[] daytime = null;

            // Archive sets the area and leaves the dates null. Week, month and today set dates and
            // keep the default area. Any other menu item leaves both dates null and the area at
            // its default.
            switch (menuItemType)
            {
                case MenuItemType.RESULTS_WEEK:
                    daytime = DateUtils.GetLast7Days();
                    break;
                case MenuItemType.RESULTS_MONTH:
                    daytime = DateUtils.GetLast30Days();
                    break;
                case MenuItemType.RESULTS_TODAY:
                    daytime = DateUtils.GetCurrentDayRange();
                    break;
                case MenuItemType.RESULTS_ARCHIVE:
                    _resultArea = ResultArea.Archived;
                    break;
            }

            if (daytime != null)
            {
                // The date helpers return the start at index 0 and the end at index 1.
                _startDate = daytime[0];
                _endDate = daytime[1];
            }

            // Each command's can-execute predicate reads IsBusy, so a command reports itself not
            // executable while a load is running.
            LoadItemsCommand = new Command(async () => await RefreshResult(), () => !IsBusy);
            ShortPressedCommand =
                new Command<PressedEffectModel>(async result => await ListView_OnClick(result), _ => !IsBusy);
            LongPressedCommand = new Command<PressedEffectModel>(ListView_LongPressed, _ => !IsBusy);

            UnreadCommand = new Command(async () => await MarkAsUnread(), () => !IsBusy);
            ReadCommand = new Command(async () => await MarkAsRead(), () => !IsBusy);
            AddToFavCommand = new Command(async () => await AddToFavorites(), () => !IsBusy);
            RemoveFromFavCommand = new Command(async () => await RemoveFromFavotires(), () => !IsBusy);
            ArchiveCommand = new Command(async () => await MoveToArchive(), () => !IsBusy);
        }

        public ObservableCollection<ResultListModel> Results
        {
            get => _results;
            private set => SetProperty(ref _results, value);
        }

        public Command LoadItemsCommand { get; }

        public Command UnreadCommand { get; set; }
        public Command ReadCommand { get; set; }
        public Command AddToFavCommand { get; set; }
        public Command RemoveFromFavCommand { get; set; }
        public Command ArchiveCommand { get; set; }
        public Command LongPressedCommand { get; set; }
        public Command ShortPressedCommand { get; set; }

        public Command ItemAppearingCommand { get; set; }

        /// <summary>
        /// Writes store the raw string; reads return it passed through ToKiloFormat.
        /// </summary>
        public string MarkedResultsCount
        {
            get => _markedResultsCount.ToKiloFormat();
            set
            {
                SetProperty(ref _markedResultsCount, value);
                OnPropertyChanged(nameof(MarkedResultsCount));
            }
        }

        public string AllResultsCount
        {
            get => _allResultsCount.ToKiloFormat();
            set
            {
                SetProperty(ref _allResultsCount, value);
                OnPropertyChanged(nameof(AllResultsCount));
            }
        }

        public string NewResultsCount
        {
            get => _newResultsCount.ToKiloFormat();
            set
            {
                SetProperty(ref _newResultsCount, value);
                OnPropertyChanged(nameof(NewResultsCount));
            }
        }

        public string PathoResultsCount
        {
            get => _pathoResultsCount.ToKiloFormat();
            set
            {
                SetProperty(ref _pathoResultsCount, value);
                OnPropertyChanged(nameof(PathoResultsCount));
            }
        }

        public string UrgentResultsCount
        {
            get => _urgentResultsCount.ToKiloFormat();
            set
            {
                SetProperty(ref _urgentResultsCount, value);
                OnPropertyChanged(nameof(UrgentResultsCount));
            }
        }

        /// <summary>
        /// With any row already selected, a tap acts like a long press and toggles that row.
        /// Otherwise the row is marked read, its detail is fetched and given the row's favourite
        /// flag, and a detail page is pushed. On failure the exception is logged, its stack trace
        /// is copied to the clipboard, and it is rethrown to PerformLoadingOperation.
        /// </summary>
        private async Task ListView_OnClick(PressedEffectModel model)
        {
            // A direct cast: a null argument yields null and returns early, while any other
            // non-row type throws.
            var resultModel = (ResultListModel) model.args;
            if (resultModel is null)
            {
                return;
            }

            if (Results.Any(x => x.IsSelected))
            {
                ListView_LongPressed(model);
                return;
            }

            await PerformLoadingOperation(AppResources.LoadingResult, async () =>
            {
                try
                {
                    // Set before the request, so the row stays marked read even if the fetch
                    // fails.
                    resultModel.Result.IsRead = true;
                    var resultDetail = await service.GetResultAsync(resultModel.Result.Id,
                        new CancellationTokenSource().Token);
                    resultDetail.IsMarked = resultModel.Result.IsFavorite;
                    await _navigation.PushAsync(new ResultDetailPage(new ResultDetailViewModel(resultDetail,
                        _navigation)));
                }
                catch (Exception exception)
                {
                    Debug.WriteLine(string.Format(@"---DEBUG---
                        Type={0}
                        Message={1}
                        Stacktrace={2}
                        InnerException={3}",
                        exception.GetType(),
                        exception.Message,
                        exception.StackTrace,
                        exception.InnerException));
                    await Clipboard.SetTextAsync(exception.StackTrace);
                    throw;
                }
            });
        }

        /// <summary>
        /// Toggles the row, then shows the button panel exactly when at least one row remains
        /// selected.
        /// </summary>
        private void ListView_LongPressed(PressedEffectModel model)
        {
            var resultModel = (ResultListModel) model.args;
            resultModel.IsSelected = !resultModel.IsSelected;
            _buttonPanel.IsVisible = Results.Any(x => x.IsSelected);
        }

        private async Task NextResultPage()
        {
            if (_lastPageReached)
            {
                return;
            }

            try
            {
                EnterBusyState();
                // Pre-increment: LoadResults loads page 0 and resets _page to 0, so the first call
                // after it fetches page 1.
                var newResults = await service.GetResultsAsync(_currentSearch, _currentFilter, _currentCategoryFilter,
                    ++_page, _startDate, _endDate, _resultArea);
                if (newResults.Count > 0)
                {
                    foreach (var item in newResults)
                    {
                        Results.Add(ResultListModel.ResultToResultListModel(item));
                    }
                }
                else
                {
                    // An empty page ends paging until the next LoadResults resets this flag.
                    _lastPageReached = true;
                }
            }
            catch (Exception exception)
            {
                // The failed page is fetched again on the next call.
                _page--;
                await PopupUtils.ShowError(exception.Message);
            }
            finally
            {
                LeaveBusyState();
            }
        }

        /// <summary>
        /// Ignored while busy; otherwise repeats the last search, filter and category that were not
        /// superseded.
        /// </summary>
        internal async Task RefreshResult()
        {
            if (IsBusy)
            {
                return;
            }

            await LoadResults(_currentSearch, _currentFilter, _currentCategoryFilter);
        }

        /// <summary>
        /// Cancels an unfinished earlier load, clears the list and resets paging, then fetches page
        /// 0. If this call is superseded, the stored search and filters stay unchanged. Otherwise
        /// they are stored, the list is refilled under the semaphore and the counters are reloaded.
        /// Errors are shown in a popup, and the busy state is left in every case.
        /// </summary>
        internal async Task LoadResults(string search = null, List<ResultTypeFilterMask> filter = null,
            ResultCategoryFilter categoryFilter = ResultCategoryFilter.None)
        {
            CancelGetResultsOperation();
            EnterBusyState();

            try
            {
                // The second clear, at fill time, also removes rows added while the request ran,
                // such as rows from NextResultPage.
                Results.Clear();
                _page = 0;
                _lastPageReached = false;
                // The local copy is the one checked after the await, so a newer call that replaces
                // the field cannot hide this call's cancellation.
                var cancellationTokenSource = _currentGetResultsCancellationTokenSource = new CancellationTokenSource();
                _currentGetResultsTask = service.GetResultsAsync(search, filter, categoryFilter, 0, _startDate,
                    _endDate, _resultArea, cancellationTokenSource.Token);
                var results = await _currentGetResultsTask;

                // A newer LoadResults has cancelled this call's token source, so this older
                // response is dropped.
                if (cancellationTokenSource.IsCancellationRequested)
                {
                    return;
                }

                _currentFilter = filter;
                _currentSearch = search;
                _currentCategoryFilter = categoryFilter;

                await _loadResultsSemaphore.WaitAsync();

                try
                {
                    Results.Clear();

                    foreach (var item in results)
                    {
                        Results.Add(ResultListModel.ResultToResultListModel(item));
                    }
                }
                finally
                {
                    _loadResultsSemaphore.Release();
                }

                await Task.Delay(1);
                await ReloadFilter();
            }
            catch (Exception exception)
            {
                await PopupUtils.ShowError(exception.Message);
            }
            finally
            {
                LeaveBusyState();
            }
        }

        private void CancelGetResultsOperation()
        {
            // With no earlier task, the null-conditional yields null and ?? false skips the
            // cancel. A source that is already cancelled is not cancelled again.
            if (!_currentGetResultsTask?.IsCompleted ?? false)
            {
                if (!_currentGetResultsCancellationTokenSource?.IsCancellationRequested ?? false)
                {
                    _currentGetResultsCancellationTokenSource?.Cancel();
                }
            }
        }

        /// <summary>
        /// The counters depend only on the area and date range, not on the search or filters. On
        /// failure the error is shown and every counter is reset to 0.
        /// </summary>
        private async Task ReloadFilter()
        {
            try
            {
                var model =
                    await service.GetCounter(_resultArea, _startDate, _endDate, new CancellationToken());
                AllResultsCount = model.TotalCount.ToString();
                MarkedResultsCount = model.FavoriteCount.ToString();
                NewResultsCount = model.NonReadCount.ToString();
                PathoResultsCount = model.PathologicalCount.ToString();
                UrgentResultsCount = model.UrgentCount.ToString();
            }
            catch (Exception exception)
            {
                await PopupUtils.ShowError(exception.Message);
                AllResultsCount = "0";
                MarkedResultsCount = "0";
                NewResultsCount = "0";
                PathoResultsCount = "0";
                UrgentResultsCount = "0";
            }
        }

        internal async Task OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // When Results is empty, LastOrDefault gives null. An item that is null or not a
            // ResultListModel also gives null, so the two match and a page fetch starts.
            if (e.Item as ResultListModel == Results.LastOrDefault())
            {
                await NextResultPage();
            }
        }

        private Task MarkAsUnread()
        {
            return PerformMultiResultOperation(selectedResultIds => service.MarkAsUnReadAsync(selectedResultIds));
        }

        private Task MarkAsRead()
        {
            return PerformMultiResultOperation(selectedResultIds => service.MarkAsReadAsync(selectedResultIds));
        }

        private Task AddToFavorites()
        {
            return PerformMultiResultOperation(selectedResultIds => service.AddToFavoritesAsync(selectedResultIds));
        }

        private Task RemoveFromFavotires()
        {
            return PerformMultiResultOperation(selectedResultIds =>
                service.RemoveFromFavoritesAsync(selectedResultIds));
        }

        private Task MoveToArchive()
        {
            return PerformMultiResultOperation(selectedResultIds => service.ArchiveAsync(selectedResultIds));
        }

        private void DeselectAll()
        {
            Results.Where(x => x.IsSelected).ForEach(x => x.IsSelected = false);
        }

        /// <summary>
        /// Hides the panel and collects the selected rows' IDs, returning early when there are
        /// none, which leaves the panel hidden. Rows are deselected before the request. The
        /// operation then runs through PerformLoadingOperation, with RefreshResult passed as a
        /// callback to reload the list.
        /// </summary>
        private async Task PerformMultiResultOperation(Func<IList<int>, Task> operation)
        {
            _buttonPanel.IsVisible = false;

            var selectedResultIds = Results.Where(x => x.IsSelected)
                .Select(x => x.Result.Id)
                .ToList();

            if (selectedResultIds.Count == 0)
            {
                return;
            }

            DeselectAll();

            await PerformLoadingOperation(null,
                () => operation(selectedResultIds),
                null,
                () => RefreshResult());
        }
    }
}
