/*
 * Shows one laboratory's requests as a list sorted by name and grouped by the first letter of each
 * name, optionally filtered by search text. Each load goes through LoadRequestListAsync, which
 * first cancels the shared operation manager and then fetches the first page. The first-page
 * result replaces the list. Later pages are added when the last item appears. SearchText is shared
 * state: every request reads it, and so does the handler that picks the empty-list message. The
 * empty flag is set at once, or through a deferred callback when a search finds nothing.
 */
using System.Threading.Tasks;
using System.Linq;
using elneLia.Utils;
using elneLia.Services;
using elneLia.ViewModels;
using System;
using System.Collections.Generic;
using elneLia.Services.Core;
using elneLia.Resources;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryRequestListPageViewModel : BaseViewModel
    {
        private readonly LaboratoryRequestService _requestService = new LaboratoryRequestService();
        /// <summary>
        /// One manager serves first-page and next-page loads, and each load calls Cancel on it
        /// before starting.
        /// </summary>
        private readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();
        /// <summary>
        /// Stays true only until the first LoadRequestListAsync call, so only that call runs inside
        /// PerformLoadingOperation with the loading message.
        /// </summary>
        private bool _isInitialLoad = true;

        public LaboratoryRequestListPageViewModel(LaboratoryInfo laboratoryInfo)
        {
            Laboratory = laboratoryInfo;
            Title = AppResources.Laboratory_Specifications;
            // The first-page request asks for PageSize items, here Int32.MaxValue - 1. Groups use
            // FirstLetterOfName, so "Blood" and "Bone" share one group if both names give the same
            // first letter.
            GroupedRequests = new GroupedListViewModel<LaboratoryRequestGrouping, LaboratoryRequestViewModel>
            {
                PageSize = Int32.MaxValue - 1,
                GroupingsFactory = requests => requests.GroupBy(x => x.FirstLetterOfName).Select(grouping => new LaboratoryRequestGrouping(grouping.Key, grouping))
            };

            // When IsEmptyDelayed turns true, the message is chosen from SearchText as it stands
            // at that moment: no-requests-available for empty text, none-found-for-filter
            // otherwise.
            GroupedRequests.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(GroupedListViewModel<LaboratoryRequestGrouping, LaboratoryRequestViewModel>.IsEmptyDelayed)
                    && GroupedRequests.IsEmptyDelayed)
                {
                    GroupedRequests.EmptyMessage = String.IsNullOrEmpty(SearchText)
                        ? AppResources.Requests_NoneAvailable
                        : AppResources.Requests_NoneFoundBasedOnFilter;
                }
            };
        }

        public LaboratoryInfo Laboratory { get; }
        public GroupedListViewModel<LaboratoryRequestGrouping, LaboratoryRequestViewModel> GroupedRequests { get; }
        private String SearchText { get; set; }

        public override void CancelOperations()
        {
            base.CancelOperations();
            _operationManager.Cancel();
        }

        /// <summary>
        /// SearchText is stored before loading because the request arguments read it when the
        /// request is built.
        /// </summary>
        internal Task ApplySearchTextFilter(String searchText)
        {
            SearchText = searchText;
            return LoadRequestListAsync(isTextSearch: true);
        }

        internal Task LoadAsync()
        {
            return LoadRequestListAsync();
        }

        /// <summary>
        /// Trace: the first call of LoadAsync or of a search loads with isInitialLoad true. A later
        /// LoadAsync passes true, and a later search passes false.
        /// </summary>
        private async Task LoadRequestListAsync(Boolean isTextSearch = false)
        {
            _operationManager.Cancel();
            if (_isInitialLoad)
            {
                _isInitialLoad = false;
                await PerformLoadingOperation(AppResources.LaboratoryRequestDictionary_Loading, () => LoadRequestListCoreAsync(isInitialLoad: true));
            }
            else
            {
                await LoadRequestListCoreAsync(isInitialLoad: !isTextSearch);
            }
        }

        private Task LoadRequestListCoreAsync(Boolean isInitialLoad)
        {
            return PerformListLoading(GroupedRequests, isInitialLoad, async () =>
            {
                await _operationManager.PerformWithData(
                    op => _requestService.GetRequestListAsync(new RequestServiceCore.GetListArgs(Laboratory.Id, op.CancellationToken)
                    {
                        SearchString = SearchText,
                        CurrentPage = 0,
                        ItemsPerPage = GroupedRequests.PageSize
                    }),
                    op =>
                    {
                        // Results are sorted by name before they replace the list.
                        GroupedRequests.SetFirstPage(SortList(op.Data).ToList());
                        // An empty result with search text sets IsEmptyDelayed through
                        // op.NotifyDataChangedDelayed. Any other result sets it right away.
                        if (GroupedRequests.IsEmpty && !String.IsNullOrEmpty(SearchText))
                        {
                            op.NotifyDataChangedDelayed(() => GroupedRequests.IsEmptyDelayed = GroupedRequests.IsEmpty);
                        }
                        else
                        {
                            GroupedRequests.IsEmptyDelayed = GroupedRequests.IsEmpty;
                        }
                        return Task.CompletedTask;
                    }
                );
            });
        }

        public async Task OnLastItemAppearing(LaboratoryRequestViewModel request)
        {
            // Only the last item triggers loading, and only while another page can be added.
            if (GroupedRequests.CanAddNextPage && request == GroupedRequests.GetLastItem())
            {
                await LoadNextListPage();
            }
        }

        private async Task LoadNextListPage()
        {
            if (!GroupedRequests.CanAddNextPage)
            {
                return;
            }
            // This also cancels a first-page load that is still running on the same manager.
            _operationManager.Cancel();
            await PerformNextListPageLoading(GroupedRequests,
                () => _operationManager.Perform(async op =>
                    {
                        // Each fetched page is sorted by itself before it is appended, so ordering
                        // holds within a page, not across pages.
                        GroupedRequests.AddNextPage(SortList(await _requestService.GetRequestListAsync(new RequestServiceCore.GetListArgs(Laboratory.Id, op.CancellationToken)
                        {
                            SearchString = SearchText,
                            CurrentPage = GroupedRequests.NextPageIndex,
                            ItemsPerPage = GroupedRequests.PageSize
                        })).ToList());
                    })
            );
        }

        private IEnumerable<LaboratoryRequestViewModel> SortList(ICollection<LaboratoryRequestViewModel> requests)
        {
            // OrderBy is deferred, so callers run ToList to materialise the sorted sequence.
            return requests.OrderBy(x => x.Name);
        }

        #region Navigation

        /// <summary>
        /// Set from outside this class; it receives the selected request's Id.
        /// </summary>
        public Func<Int32, Task> GoToRequestRequested { get; set; }

        public Task GoToLabRequest(LaboratoryRequestViewModel request)
        {
            return PerformNavigation(async () =>
            {
                // With no callback assigned, the navigation action completes without doing
                // anything.
                if (GoToRequestRequested != null)
                {
                    await GoToRequestRequested(request.Id);
                }
            });
        }

        #endregion

    }
}
