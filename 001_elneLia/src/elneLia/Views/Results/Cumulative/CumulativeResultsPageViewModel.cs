/*
 * Drives the cumulative results page. It fetches the cumulative response for one result id, maps
 * it through DtoMapper into header columns and laboratory-section rows, and rebuilds both when the
 * filter popup sends a new filter. It also owns the single scroll position shared by the header
 * list and every row's value list. A scroll from any of them goes through
 * PerformScrollPositionSynchronization, which updates ScrollPosition, notifies the header and
 * pushes the position to the other rows, while a counter blocks the nested rounds those updates
 * trigger.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Data;
using elneLia.Extensions;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Results.Cumulative.Components;
using Plugin.DeviceInfo;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative
{
    public class CumulativeResultsPageViewModel : BaseViewModel, IScrollPositionSource, INotifyPropertyChanged
    {
        internal const bool IsDebugLogEnabled = false;

        private readonly int _resultId;
        private readonly ResultService _resultService = new ResultService();
        private readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();
        
        public CumulativeFilter Filter { get; set; } = new CumulativeFilter();
        /// <summary>
        /// Default until SetHorizontalLayoutSize runs. Computing it writes Small-layout values for
        /// a view 300 wide onto the shared table entry.
        /// </summary>
        private CumulativeLayoutInfo LayoutInfo { get; set; } = CumulativeLayoutHelper.GetLayoutInfo(
            HorizontalLayoutSize.Small, 
            300d);

        public ListViewModel<CumulativeResultHeaderViewModel> ResultHeaders { get; }
            = new ListViewModel<CumulativeResultHeaderViewModel>();

        public GroupedListViewModel<LaboratorySectionGrouping<CumulativeRowViewModel>, CumulativeRowViewModel> LaboratorySections { get; }
            = new GroupedListViewModel<LaboratorySectionGrouping<CumulativeRowViewModel>, CumulativeRowViewModel>();

        internal CumulativeResultsPageViewModel(int resultId, CumulativeResourcesViewModel resources)
        {
            _resultId = resultId;

            Resources = resources;

            AlertChanngedReferenceRange = FontIcon.TriangleExclamation.Unicode;

            // Both commands step one position. canExecute checks the neighbouring position, and
            // execute checks it again inside SetResultPosition.
            ScrollToPreviousResultCommand = new Command(
                execute: () => SetResultPosition(ScrollPosition - 1, allowHeaderScrollAnimation: true),
                canExecute: () => CanSetResultPosition(ScrollPosition - 1));

            ScrollToNextResultCommand = new Command(
                execute: () => SetResultPosition(ScrollPosition + 1, allowHeaderScrollAnimation: true),
                canExecute: () => CanSetResultPosition(ScrollPosition + 1));

            EditFilterCommand = new Command(
                execute: async () => await EditFilter(),
                canExecute: () => !IsBusy);

            // Only messages sent by a CumulativeFilterPopupPage with a CumulativeFilter argument
            // reach this handler, which replaces the filter and rebuilds the lists.
            MessagingCenter.Subscribe(this, "CumulativeFilterChanged", 
                async (CumulativeFilterPopupPage sender, CumulativeFilter filter) => await ApplyFilter(filter));
        }

        /// <summary>
        /// Replaces the resources given to the constructor, so later layout updates write to the
        /// new object.
        /// </summary>
        internal void Initialize(CumulativeResourcesViewModel resources)
        {
            Resources = resources;
        }

        public Command EditFilterCommand { get; }

        private bool _isFilterActive;
        public bool IsFilterActive
        {
            get => _isFilterActive;
            set => SetProperty(ref _isFilterActive, value);
        }

        private async Task EditFilter()
        {
            var filterSettings = GetFilterSettings();
            // Null means nothing has been loaded yet, so no popup opens.
            if (filterSettings != null)
            {
                await NavigationUtils.ShowModal(new CumulativeFilterPopupPage(filterSettings));
            }
        }

        public CumulativeFilterPageSettings GetFilterSettings()
        {
            if (RawCumulativeResults == null)
            {
                return null;
            }

            var mapper = new DtoMapper(this);
            // Maps the raw response without test results, only to get the section groupings the
            // popup offers, and pairs them with the current filter.
            var result = mapper.ConvertToFilters(new DtoMapperSettings(RawCumulativeResults)
            {
                AreTestResultsNeeded = false
            });

            return new CumulativeFilterPageSettings(result.SectionGroupings, Filter);
        }

        private async Task ApplyFilter(CumulativeFilter filter)
        {
            Filter = filter;
            IsFilterActive = !Filter.IsEmpty;

            // Both lists are emptied and the position reset before rebuilding, so the rebuilt
            // lists start from position 0.
            await ResultHeaders.Reset();

            await LaboratorySections.Reset();
            ScrollPosition = 0;
            // Called explicitly because the ScrollPosition setter only updates the buttons when
            // the value changes, which it does not if the position was already 0.
            UpdateScrollButtonCommands();

            if (RawCumulativeResults != null)
            {
                await UpdateModels(RawCumulativeResults);
            }

            // Recomputed after the headers are rebuilt, since the next-button check depends on the
            // header count.
            UpdateScrollButtonCommands();
        }

        internal CumulativeResourcesViewModel Resources { get; set; }
        public HorizontalLayoutSize HorizontalLayoutSize { get; private set; }

        internal CumulativeValueListLayoutInfo ValueListLayoutInfo => LayoutInfo.ValueList;

        public void SetHorizontalLayoutSize(double viewWidth)
        {
            var hlSize = HorizontalLayoutSize.Small;

            // Tablets always use Large whatever the orientation. Phones use Medium in landscape
            // and Small in portrait.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                hlSize = HorizontalLayoutSize.Large;
            }
            else if (!DeviceDisplay.MainDisplayInfo.IsPortraitMode())
            {
                hlSize = HorizontalLayoutSize.Medium;
            }

            HorizontalLayoutSize = hlSize;
            LayoutInfo = CumulativeLayoutHelper.GetLayoutInfo(HorizontalLayoutSize, viewWidth);

            // Resources must be non-null here. These writes hand the computed width, margin and
            // grid positions to the view.
            Resources.ScrollElementWidth.Value = LayoutInfo.ValueList.ComputedElementWidth;
            Resources.PreviousResultButtonMarginLeft.Value = LayoutInfo.ValueList.GoToPreviousButtonMarginLeft;

            Resources.TitleGridPosition.Value = LayoutInfo.TitlePosition;
            Resources.UnitGridPosition.Value = LayoutInfo.UnitPosition;
            Resources.ResultListGridPosition.Value = LayoutInfo.ValueList.Position;
        }

        public GetCumulativeResultsResponse RawCumulativeResults { get; set; }

        public async Task Load()
        {
            // Cancels running operations before starting a new load, and the fetch receives the
            // new operation's cancellation token.
            CancelOperations();
            await PerformLoadingOperation(AppResources.LoadingCumulativeResult, 
                () => _operationManager.Perform(async (op) => 
                {
                    RawCumulativeResults = await _resultService.GetCumulativeResultsAsync(new ResultServiceCore.GetCumulativeResultsArgs (_resultId, op.CancellationToken));

                    // Needs to perform rendering _first_
                    var boundaries = await UpdateModels(RawCumulativeResults);

                    // The filter's date bounds come from the report-date range of the mapped
                    // results.
                    Filter.MinDate = boundaries.MinReportDate;
                    Filter.MaxDate = boundaries.MaxReportDate;

                    UpdateScrollButtonCommands();
                }));
        }

        private async Task<DtoMapperResult<CumulativeRowViewModel>> UpdateModels(GetCumulativeResultsResponse rawCumulativeResults)
        {
            var mapper = new DtoMapper(this);
            var result = mapper.Convert(new DtoMapperSettings(rawCumulativeResults)
            {
                Filter = Filter
            });

            LaboratorySections.PageSize = 5000;
            ResultHeaders.PageSize = 5000;

            await ResultHeaders.SetFirstPage(result.ResultHeaders);
            await LaboratorySections.SetFirstPage(result.SectionGroupings);
            // Returns the whole mapper result so Load can read the report-date boundaries from it.
            return result;
        }

        public override void CancelOperations()
        {
            base.CancelOperations();
            // Also cancels operations run through this model's own operation manager, in addition
            // to the base class cancellation.
            _operationManager.Cancel();
        }

        /// <summary>
        /// Index of the header result at the centre of the visible window. Only the synchronisation
        /// paths in this class change it.
        /// </summary>
        private int _scrollPosition;
        public int ScrollPosition
        {
            get => _scrollPosition;
            private set
            {
                if (SetProperty(ref _scrollPosition, value))
                {
                    UpdateScrollButtonCommands();
                }
            }
        }

        public string AlertChanngedReferenceRange { get; private set; }

        public Command ScrollToPreviousResultCommand { get; set; }

        private bool _canScrollToPreviousResult;
        public bool CanScrollToPreviousResult
        {
            get => _canScrollToPreviousResult;
            set => SetProperty(ref _canScrollToPreviousResult, value);
        }

        public Command ScrollToNextResultCommand { get; set; }

        private bool _canScrollToNextResult;
        public bool CanScrollToNextResult
        {
            get => _canScrollToNextResult;
            set => SetProperty(ref _canScrollToNextResult, value);
        }

        private void UpdateScrollButtonCommands()
        {
            // With CenterElementOffset 1 and 10 headers, previous is enabled from position 2 and
            // next up to position 7, keeping the full window inside the list.
            CanScrollToPreviousResult = _scrollPosition - LayoutInfo.ValueList.CenterElementOffset > 0;
            CanScrollToNextResult = _scrollPosition + LayoutInfo.ValueList.CenterElementOffset < ResultHeaders.Items.Count - 1;
        }

        public bool CanSetResultPosition(int position)
        {
            // Rejects positions while a round is running, repeats of the current position, and
            // positions whose window would run past either end. With offset 1 and 10 headers,
            // positions 1 to 8 are accepted.
            return
                !IsSynchronisingScrollPosition &&
                ScrollPosition != position &&
                position >= LayoutInfo.ValueList.CenterElementOffset &&
                (position + LayoutInfo.ValueList.CenterElementOffset) <= ResultHeaders.Items.Count - 1;
        }

        private void SetResultPosition(int position, bool allowHeaderScrollAnimation)
        {
            if (!CanSetResultPosition(position))
            {
                return;
            }

            PerformScrollPositionSynchronization(() =>
            {
                ScrollPosition = position;
                // The header animates only when animation is allowed and more than one element is
                // visible. Rows are always moved without animation.
                SynchronizeScrollPosition?.Invoke(this, allowHeaderScrollAnimation && LayoutInfo.ValueList.ElementCount > 1 ? ScrollPositionChangedEventArgs.WithAnimation : ScrollPositionChangedEventArgs.NoAnimation);
                UpdateRowResultListScrollPosition(false);
            });
        }

        public event EventHandler<ScrollPositionChangedEventArgs> SynchronizeScrollPosition;

        /// <summary>
        /// As the header list's source, the page always keeps synchronisation on.
        /// </summary>
        bool IScrollPositionSource.IsSynchronizationEnabled => true;

        /// <summary>
        /// Called by the header list after a user scroll. It does not raise
        /// SynchronizeScrollPosition because the header is already at this position.
        /// </summary>
        void IScrollPositionSource.OnViewScrolled(int position)
        {
            PerformScrollPositionSynchronization(() =>
            {
                ScrollPosition = position;
                UpdateRowResultListScrollPosition(false);
            });
        }

        int IScrollPositionSource.ItemIndex => -1;

        /// <summary>
        /// Called by a row whose value list the user scrolled. The header follows, and every other
        /// row is updated while the initiating row, already in place, is skipped.
        /// </summary>
        public void OnRowResultListScrolled(CumulativeRowViewModel initiatingRow, int position)
        {
            PerformScrollPositionSynchronization(() =>
            {
                ScrollPosition = position;
                SynchronizeScrollPosition?.Invoke(this, ScrollPositionChangedEventArgs.NoAnimation);
                UpdateRowResultListScrollPosition(false, initiatingRow);
            });
        }

        private void UpdateRowResultListScrollPosition(bool allowAnimation, CumulativeRowViewModel initiatingRow = null)
        {
            foreach (var section in LaboratorySections.Groupings)
            {
                foreach (var result in section)
                {
                    {
                        // Rows with synchronisation off are skipped.
                        if (result != initiatingRow && result.IsSynchronizationEnabled)
                        {
                            result.UpdateScrollView();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read by CanSetResultPosition, so while a round runs, rows reporting their own
        /// programmatic scrolls are not forwarded back.
        /// </summary>
        internal bool IsSynchronisingScrollPosition => _scrollPositionSynchronizationCounter > 0;

        private int _scrollPositionSynchronizationCounter = 0;

        /// <summary>
        /// Runs the action as one synchronisation round. Only its synchronous part counts as inside
        /// the round.
        /// </summary>
        private void PerformScrollPositionSynchronization(Action action)
        {
            // A nested call during a round returns without running its action, so scroll events
            // raised by the round's own updates stop here.
            if (_scrollPositionSynchronizationCounter > 0)
            {
                return;
            }

            _scrollPositionSynchronizationCounter++;

            try
            {
                action();
            }
            finally
            {
                // Decremented in finally, so an exception in the action cannot leave
                // synchronisation blocked.
                _scrollPositionSynchronizationCounter--;
            }
        }
    }
}
