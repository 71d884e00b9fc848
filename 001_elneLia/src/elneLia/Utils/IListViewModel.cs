/*
 * Lists what a paged list view model offers to the shared loading code: page ranges to fetch, the
 * start and end of a range update, skeleton placeholders, scrolling on or off, resets and
 * busy-state calls.
 */
using System.Threading.Tasks;

namespace elneLia.Utils
{
    /// <summary>
    /// The part of a paged list view model that the loading operations of <see cref="ViewModels.BaseViewModel"/> use.
    /// </summary>
    public interface IListViewModel
    {
        int SkeletonCount { get; }

        /// <summary>
        /// The only property here with a setter, so the loading code may change it.
        /// </summary>
        bool IsEmptyDelayed { get; set; }

        bool IsLastPageReached { get; }

        ListViewPageRange GetFirstPageRange();

        ListViewPageRange GetNextPageRange();

        void StartPageRangeUpdate(ListViewPageRange pageRange, ListViewUpdateType type);

        void EndPageRangeUpdate(ListViewPageRange pageRange);

        bool IsValidUpdateablePageRange(ListViewPageRange pageRange);

        void ActivateScrolling();

        void DeactivateScrolling();

        Task ActivateSkeletons(ListViewPageRange pageRange);

        Task DeactivateSkeletons(ListViewPageRange pageRange);

        Task ResetAsSkeleton();

        Task Reset();

        void EnterBusyState();

        void LeaveBusyState();

        void NotifyBusyState();
    }
}
