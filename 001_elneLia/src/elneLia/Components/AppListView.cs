/*
 * List view that asks an external callback for its visible rows and hands view models an adapter
 * that wraps this view.
 */
using elneLia.Utils;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class AppListView : ListView
    {
        public Func<IReadOnlyList<VisibleListViewItemInfo>> VisibleItemInfosRequested { get; set; }

        /// <summary>
        /// Returns an empty array, never null, when no callback is set or the callback itself
        /// returns null.
        /// </summary>
        public IReadOnlyList<VisibleListViewItemInfo> GetVisibleItemInfos()
            => VisibleItemInfosRequested?.Invoke() ?? Array.Empty<VisibleListViewItemInfo>();

        /// <summary>
        /// Each call builds a new adapter bound to this view and the given view model and stores it
        /// on the view model.
        /// </summary>
        public void Connect<TItem>(BaseListViewModel<TItem> viewModel)
            => viewModel.ComponentAdapter = new AppListViewModelAdapter<TItem>(this, viewModel);
    }
}
