using System.Collections.Generic;

namespace elneLia.Utils
{
    /// <summary>
    /// Connects a list view model to the list view that shows it.
    /// </summary>
    public interface IListViewModelComponentAdapter<TItem>
    {
        IReadOnlyList<VisibleListViewItemInfo> GetVisibleItemInfos();

        void ActivateScrolling();

        void DeactivateScrolling();

        void ScrollTo(TItem item, bool animated = true);
    }
}
