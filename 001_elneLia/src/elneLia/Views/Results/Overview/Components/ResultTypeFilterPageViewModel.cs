/*
 * Backs the result filter popup: result-type switches that live on the page, a favourites flag, a
 * search term, a sender and a validated date range, plus the saved filters loaded from the result
 * service. Choosing a saved filter clears the form and fills switches, search term and dates from
 * the filter's items; choosing the marked one again unmarks it and clears the form.
 * BuildCurrentFilter reads the switches and form values into a new filter object. Switches are
 * read and written through the page, so the page must exist before any of these methods run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Forms;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Annotations;
using elneLia.Components;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Results.Details.Components;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Overview.Components
{
    public sealed class ResultTypeFilterPageViewModel : FormViewModel<ResultTypeFilterPageViewModel>
    {
        private readonly ResultTypeFilterPopupPage _page;

        private readonly ResultService _resultService = new ResultService();
        /// <summary>
        /// The constructor replaces this instance with the caller's filters object, so later writes
        /// here, such as SearchTermChanged = false, change the caller's object.
        /// </summary>
        public readonly ResultListExtendedFilters _filterSnapshot = new ResultListExtendedFilters();

        public bool ShowFavorites { get; set; }
        public ResultFilterViewModel PreviouslySelectedFilter { get; set; } // de-select when new filter ist selected
        /// <summary>
        /// True only while SetCustomFilterSettings is filling the form from a saved filter.
        /// </summary>
        public bool CustomFilterTriggered { get; set; }

        private List<ResultFilterViewModel> _savedFilterList;

        public List<ResultFilterViewModel> CustomFilterList
        {
            get => _savedFilterList;
            set => SetProperty(ref _savedFilterList, value);
        }

        private string _searchTerm;

        public string SearchTerm
        {
            get => _searchTerm;
            set => SetProperty(ref _searchTerm, value);
        }
        public FormProperty<string> SelectedDoctor { get; } = new FormProperty<string>(nameof(SelectedDoctor));
        public FormProperty<EntityPickItemViewModel<int>> SelectedSender { get; } = new FormProperty<EntityPickItemViewModel<int>>(nameof(SelectedSender));

        private IList<EntityPickItemViewModel<int>> _senders;

        public IList<EntityPickItemViewModel<int>> Senders
        {
            get => _senders;
            set => SetProperty(ref _senders, value);
        }

        private IList<EntityPickItemViewModel<int>> _doctors;

        public IList<EntityPickItemViewModel<int>> Doctors
        {
            get => _doctors;
            set => SetProperty(ref _doctors, value);
        }

        public FormProperty<DateTime?> FromDate { get; set; } = new FormProperty<DateTime?>(nameof(FromDate));
        public FormProperty<DateTime?> ToDate { get; set; } = new FormProperty<DateTime?>(nameof(ToDate));

        public ICommand CloseCommand { get; }
        public ICommand ApplyFilterCommand { get; }
        public ICommand SaveFilterCommand { get; }
        public ICommand ResetAllFiltersCommand { get; }
        public ICommand SelectSavedFilterCommand { get; }

        public ResultTypeFilterPageViewModel(ResultTypeFilterPopupPage page, ResultListExtendedFilters filters, INavigation navigation)
        {
            _page = page;
            _filterSnapshot = filters;

            // Writes into the caller's object, since _filterSnapshot and filters are the same
            // reference; afterwards the item list is non-null.
            _filterSnapshot.ResultTypeFilterItems = filters.ResultTypeFilterItems ?? new List<ResultTypeFilterMask>();
            CloseCommand = new Command(async () => await Close());
            ApplyFilterCommand = new Command(async () => await ApplyFilter());
            SaveFilterCommand = new Command(async () => await SaveFilter());

            ResetAllFiltersCommand = new Command(() => ResetAllFilters());
            SelectSavedFilterCommand = new Command<ResultFilterViewModel>((ResultFilterViewModel selectedFilter) => { SelectCustomFilter(selectedFilter); });

            // Both reads come from the same object, once through the parameter and once through
            // the field.
            ShowFavorites = filters.ShowFavorites;
            SearchTerm = _filterSnapshot.SearchTerm;

            this.Configure(SelectedSender);
            this.Configure(SelectedDoctor);

            Configure(FromDate).Value(filters.FromDate);
            // The rule reads both dates and only fails when both are set and the start is later: 1
            // March to 1 March passes, 2 March to 1 March returns the message, and a missing date
            // on either side passes.
            Configure(ToDate)
                .Value(filters.ToDate)
                .WithSourceProperties(nameof(FromDate))
                .Validate(vm =>
                {
                    var start = vm.FromDate.Value;
                    var end = vm.ToDate.Value;

                    if (start != null && end != null && start > end)
                    {
                        return AppResources.SpecifyEndDateThatIsGreaterThanOrEqualToStartDate;
                    }

                    return null;
                });
        }


        private async Task Close()
        {
            await PopupNavigation.Instance.RemovePageAsync(_page);
        }

        /// <summary>
        /// Applying and closing take the same path, so nothing in this view model makes them
        /// differ.
        /// </summary>
        private async Task ApplyFilter()
        {
            await Close();
        }

        private async Task SaveFilter()
        {
            // The popup is removed before the save page opens. Closing it hands the form state to
            // the result list, which copies it into this same filter object, so the save page
            // receives the current state.
            await Close();
            await NavigationUtils.ShowModal(new SaveResultFilterPage(_filterSnapshot));
        }

        /// <summary>
        /// The order here fixes the order of ResultTypeFilterItems in BuildCurrentFilter; the
        /// numeric codes in MapFilterTypeToMask follow a different order and do not depend on it.
        /// </summary>
        private static readonly ResultTypeFilterMask[] _allFilters =
        {
            ResultTypeFilterMask.FinalResult,
            ResultTypeFilterMask.PartialResult,
            ResultTypeFilterMask.ArchiveResult,
            ResultTypeFilterMask.PreliminaryResult,
            ResultTypeFilterMask.SubsequentRequest,
            ResultTypeFilterMask.SpecialistResult,
            ResultTypeFilterMask.CollaborativeLaboratoryResult,
            ResultTypeFilterMask.MicrobiologyResult,
        };

        public ResultListExtendedFilters BuildCurrentFilter()
        {
            // A new object is filled, so form values that are null leave this object's defaults,
            // not the values the popup was opened with.
            var filters = new ResultListExtendedFilters();
            foreach (var filter in _allFilters)
            {
                var toggleSwitch = _page.GetSwitch(filter);
                if (toggleSwitch.IsToggled)
                {
                    filters.ResultTypeFilterItems.Add(filter);
                }
            }

            filters.ShowFavorites = ShowFavorites;
            filters.CustomFilter = PreviouslySelectedFilter;
            // The built filter always reports the search term as unchanged.
            filters.SearchTermChanged = false;

            if (SelectedSender.Value != null)
            {
                // At most one sender id is sent, since the form holds a single selection.
                filters.Senders = new List<int>
                {
                    SelectedSender.Value.Id
                };
            }

            if (FromDate.Value != null)
            {
                filters.FromDate = FromDate.Value;
            }

            if (ToDate.Value != null)
            {
                filters.ToDate = ToDate.Value;
            }

            // Only null is skipped; an empty search term is copied as it is.
            if (SearchTerm != null)
            {
                filters.SearchTerm = SearchTerm;
            }

            return filters;
        }

        /// <summary>
        /// Trace with a marked filter: the form is cleared, then SelectCustomFilter gets the same
        /// filter, whose IsSelected is true, so it is unmarked, PreviouslySelectedFilter becomes
        /// null and the form is cleared again. Only a filter that is current but not shown as
        /// selected, as InitiallySelectCustomFilter can leave it, is marked and re-applied instead.
        /// </summary>
        private void ResetAllFilters()
        {
            ResetExtendedFilters();

            if (PreviouslySelectedFilter != null)
                SelectCustomFilter(PreviouslySelectedFilter);
        }

        /// <summary>
        /// Clears switches, favourites, search term and sender; the doctor selection is not
        /// touched.
        /// </summary>
        private void ResetExtendedFilters()
        {
            foreach (var filter in _allFilters)
            {
                var toggle = _page.GetSwitch(filter);
                toggle.IsToggled = false;
            }

            _page.SetIsFavorite(false);
            SearchTerm = null;
            SelectedSender.Value = null;

            // Dates go back to those the popup was opened with rather than to null.
            FromDate.Value = _filterSnapshot.FromDate;
            ToDate.Value = _filterSnapshot.ToDate;
        }

        /// <summary>
        /// CustomFilterList stays null until this completes, and SelectCustomFilterFromList walks
        /// that list, so this call must finish first.
        /// </summary>
        public async Task SetCustomFilterList()
        {
            var apiResponse = await _resultService.GetSavedFilterList();
            CustomFilterList = MapToModel(apiResponse.UserFilters);
        }

        /// <summary>
        /// One view model per saved filter, in the order the service returned them.
        /// </summary>
        private List<ResultFilterViewModel> MapToModel(IList<GetResultUserFilterInfo> filters)
        {
            var filterList = new List<ResultFilterViewModel>();

            foreach (var filter in filters)
                filterList.Add(new ResultFilterViewModel(filter));

            return filterList;
        }

        /// <summary>
        /// Used when the popup opens: choosing the filter that is already current does nothing, so
        /// it never unmarks it as SelectCustomFilter does.
        /// </summary>
        public void InitiallySelectCustomFilter(ResultFilterViewModel selectedFilter)
        {
            if (PreviouslySelectedFilter != selectedFilter)
            {
                // After the search term has changed, the filter still becomes current and its
                // settings are applied, but it is not shown as selected; the flag is then cleared
                // on the caller's object.
                if (!_filterSnapshot.SearchTermChanged)
                    selectedFilter.IsSelected = true;

                if (PreviouslySelectedFilter != null)
                    PreviouslySelectedFilter.IsSelected = false;

                PreviouslySelectedFilter = selectedFilter;

                _filterSnapshot.SearchTermChanged = false;
                SetCustomFilterSettings(selectedFilter);
            }
        }

        /// <summary>
        /// Three cases: a different filter is marked and applied; the current but unmarked filter
        /// is marked, and the form is cleared and refilled from it; the current marked filter is
        /// unmarked, no filter stays current, and the form is cleared.
        /// </summary>
        public void SelectCustomFilter(ResultFilterViewModel selectedFilter)
        {
            if (PreviouslySelectedFilter != selectedFilter)
            {
                selectedFilter.IsSelected = true;
                if (PreviouslySelectedFilter != null)
                    PreviouslySelectedFilter.IsSelected = false;

                PreviouslySelectedFilter = selectedFilter;
                SetCustomFilterSettings(selectedFilter);
            }
            else if (PreviouslySelectedFilter == selectedFilter)
            {
                if (!selectedFilter.IsSelected)
                {
                    selectedFilter.IsSelected = true;
                    ResetExtendedFilters();
                    SetCustomFilterSettings(selectedFilter);
                }
                else
                {
                    selectedFilter.IsSelected = !selectedFilter.IsSelected;
                    PreviouslySelectedFilter = null;
                    ResetExtendedFilters();
                }
            }
        }

        private void SetCustomFilterSettings(ResultFilterViewModel selectedFilter)
        {
            CustomFilterTriggered = true;
            // Clearing first means only the saved filter's items stay set; switches it does not
            // name are off.
            ResetExtendedFilters();

            foreach (var item in selectedFilter.FilterInfo.Items)
            {
                // Every item's value is tried as a type code, whatever its kind; values that map
                // to no code give None and are skipped.
                var filterType = MapFilterTypeToMask(item);

                if (filterType != ResultTypeFilterMask.None)
                {
                    var toggle = _page.GetSwitch(filterType);
                    toggle.IsToggled = true;
                }

                if (item.Kind == GetResultUserFilterInfoItemKind.Query)
                {
                    SearchTerm = item.Value;
                }

                if (item.Kind == GetResultUserFilterInfoItemKind.StartDate)
                {
                    // DateTime.Parse uses the current culture and throws FormatException for text
                    // it cannot read.
                    FromDate.Value = DateTime.Parse(item.Value);
                }

                if (item.Kind == GetResultUserFilterInfoItemKind.EndDate)
                {
                    ToDate.Value = DateTime.Parse(item.Value);
                }
            }

            CustomFilterTriggered = false;
        }

        /// <summary>
        /// Matching is by FilterInfo.Id, so the passed view model may be another instance than
        /// those in the list; a null argument or an id with no match changes nothing.
        /// </summary>
        public void SelectCustomFilterFromList(ResultFilterViewModel selectedCustomFilter)
        {
            if (selectedCustomFilter != null)
            {
                foreach (var filter in CustomFilterList)
                {
                    if (filter.FilterInfo.Id == selectedCustomFilter.FilterInfo.Id)
                    {
                        InitiallySelectCustomFilter(filter);
                    }
                }
            }
        }

        /// <summary>
        /// Codes "1" to "8" map to the masks; any other string, including null, gives None.
        /// </summary>
        private ResultTypeFilterMask MapFilterTypeToMask(GetResultUserFilterInfoItem typeFilter)
        {
            switch (typeFilter.Value)
            {
                case "1":
                    return ResultTypeFilterMask.FinalResult;
                case "2":
                    return ResultTypeFilterMask.PartialResult;
                case "3":
                    return ResultTypeFilterMask.PreliminaryResult;
                case "4":
                    return ResultTypeFilterMask.ArchiveResult;
                case "5":
                    return ResultTypeFilterMask.SubsequentRequest;
                case "6":
                    return ResultTypeFilterMask.SpecialistResult;
                case "7":
                    return ResultTypeFilterMask.CollaborativeLaboratoryResult;
                case "8":
                    return ResultTypeFilterMask.MicrobiologyResult;
                default:
                    return ResultTypeFilterMask.None;
            }
        }
    }

}
