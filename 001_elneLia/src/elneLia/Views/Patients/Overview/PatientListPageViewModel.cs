/*
 * Drives the patient overview list: it loads patients page by page from PatientService into a
 * grouped list keyed by the first letter of the last name, and reloads from the first page on
 * refresh or text search. Every load first cancels the running operations and clears the detail
 * pane. The current SearchText is read by GetQuery, so a search term stays in effect for later
 * page loads and reloads. OpenPatient navigates to a patient's detail page and, in master-detail
 * mode, marks the row as open.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Core;
using elneLia.Views.Patients.Details;
using Xamarin.Forms;


namespace elneLia.Views.Patients.Overview
{
    /// <summary>
    /// Owns the grouped list state and the operation managers that make a new load cancel the
    /// previous one.
    /// </summary>
    public class PatientListPageViewModel : BaseViewModel
    {
        private readonly IMasterDetailPageContext _masterDetailContext;
        private readonly PatientService _patientService = new PatientService();

        private readonly CancelableConcurrentOperationManager _operationManager =
            new CancelableConcurrentOperationManager();

        private readonly CancelableConcurrentOperationManager _pagingOperationManager =
            new CancelableConcurrentOperationManager();

        private bool _isSearchTextInputActive;

        public PatientListPageViewModel(IMasterDetailPageContext masterDetailContext)
        {
            _masterDetailContext = masterDetailContext;
            // Pages hold 25 items, and 10 skeleton rows are shown while loading. Groups are built
            // from each item's NameSort, so "Meier" and "Müller" share group "M".
            GroupedPatients = new GroupedListViewModel<PatientGrouping, PatientViewModel>
            {
                PageSize = 25,
                PagingTriggered = LoadPatientListPageRange,
                GroupingsFactory = (patients) =>
                {
                    var groups = patients.GroupBy(x => x.NameSort)
                        .Select(grouping =>
                        {
                            return new PatientGrouping(grouping.Key, grouping);
                        });
                    return groups;
                },
                TryUpdateItem = (context) => { context.OldItem.TryUpdate(context); },
                SkeletonCount = 10,
                SkeletonFactory = (idx) => PatientViewModel.CreateAsSkeleton(),
            };

            // Only toggles visibility of the search input; the search itself runs through
            // ActivateSearchTextFilter.
            ToggleSearchTextInputCommand = CommandFactory.Create(this, () => { IsSearchTextInputActive = !IsSearchTextInputActive; });

            // Can execute only while not busy.
            ReloadPatientsCommand = new Command(async () => await LoadPatientList(), () => !IsBusy);
        }

        public GroupedListViewModel<PatientGrouping, PatientViewModel> GroupedPatients { get; }

        private string SearchText { get; set; }

        public ICommandEx ToggleSearchTextInputCommand { get; }

        public bool IsSearchTextInputActive
        {
            get => _isSearchTextInputActive;
            set => SetProperty(ref _isSearchTextInputActive, value);
        }

        public Command ReloadPatientsCommand { get; }

        /// <summary>
        /// Cancels the base operations, then paging and general loads, so no earlier response can
        /// overwrite a fresh first page.
        /// </summary>
        public override void CancelOperations()
        {
            base.CancelOperations();
            _pagingOperationManager.Cancel();
            _operationManager.Cancel();
        }

        /// <summary>
        /// The term is stored before reloading because GetQuery reads it for this and every later
        /// page request.
        /// </summary>
        public Task ActivateSearchTextFilter(string searchText)
        {
            SearchText = searchText;
            return LoadPatientList(true);
        }

        public async Task LoadPatientList(bool isTextSearch = false)
        {
            // Cancels in-flight paging before the detail pane is emptied and the first page is
            // requested.
            CancelOperations();
            await _masterDetailContext.ShowEmptyDetailPage();

            // The first-page query uses the list's own first-page range; when the data arrives, it
            // replaces the whole list.
            await this.LoadListFirstPage(new LoadFirstPageOptions(GroupedPatients, _pagingOperationManager, isTextSearch),
                loadOperation: (op) => _patientService.GetPatientListAsync(GetQuery(GroupedPatients.GetFirstPageRange(), op.CancellationToken)),
                (op) =>
                {
                    GroupedPatients.SetFirstPage(op.Data);
                    if (GroupedPatients.IsEmpty)
                    {
                        if (isTextSearch)
                            // do not display empty view here because text search will trigger loading to fast, which will result for some milliseconds no items and will display the empty view
                            op.NotifyDataChangedDelayed(() => { GroupedPatients.IsEmptyDelayed = true; });
                        else
                            GroupedPatients.IsEmptyDelayed = true;
                    }

                    return Task.CompletedTask;
                });
        }

        /// <summary>
        /// Called by the grouped list when a page range must be filled; the helper passes its
        /// current range to both the query and SetPageRange so the request and the placement agree.
        /// </summary>
        internal async Task LoadPatientListPageRange(ListViewPageRange pageRange)
        {
            await this.LoadListPageRange(new LoadPageRangeOptions(GroupedPatients, pageRange, _pagingOperationManager),
                loadOperation: (op, currentPageRange) => _patientService.GetPatientListAsync(GetQuery(currentPageRange, op.CancellationToken)),
                (op, currentPageRange) => GroupedPatients.SetPageRange(currentPageRange, op.Data));
        }

        /// <summary>
        /// Maps a page range onto the service arguments: PageStartIndex becomes CurrentPage and
        /// ItemCount becomes ItemsPerPage, for example start 2 and count 25. A null SearchText goes
        /// through unchanged.
        /// </summary>
        private PatientServiceCore.GetListArgs GetQuery(ListViewPageRange pageRange, System.Threading.CancellationToken cancellationToken)
        {
            var patientGetListQuery = new PatientServiceCore.GetListArgs(cancellationToken)
            {
                PatientSearchQuery = SearchText,
                CurrentPage = pageRange.PageStartIndex,
                ItemsPerPage = pageRange.ItemCount,
            };
            return patientGetListQuery;
        }

        internal async Task OpenPatient(PatientViewModel patient)
        {
            // Skeleton placeholders, null rows and taps during a running operation are ignored.
            if (patient == null || IsBusy || patient.IsSkeleton)
                return;

            int patientId = patient.Id;
            await PerformNavigation(
                async () =>
                {
                    // OpenItem is set only in master-detail mode, where the list stays visible
                    // beside the detail page.
                    if (_masterDetailContext.IsMasterDetailMode)
                        GroupedPatients.OpenItem = patient;
                    await _masterDetailContext.GoToDetailPage(new PatientPage(patientId));
                });
        }
    }
}
