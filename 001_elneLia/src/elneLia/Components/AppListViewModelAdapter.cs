/*
 * Links an AppListView with a BaseListViewModel in both directions. The constructor subscribes to
 * the view's ItemAppearing and Scrolled events and forwards realized items and vertical scroll
 * offsets to the view model. The view model drives the view back through the scrolling switches,
 * ScrollTo and the visible-row query.
 */
using elneLia.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed partial class AppListViewModelAdapter<TItem> : IListViewModelComponentAdapter<TItem>
    {
        private readonly BaseListViewModel<TItem> _vm;
        private readonly AppListView _view;

        /// <summary>
        /// Connects the view to the view model: rows appearing and scrolling are passed on to it.
        /// </summary>
        public AppListViewModelAdapter(AppListView view, BaseListViewModel<TItem> viewModel)
        {
            _view = view ?? throw new ArgumentNullException(nameof(view));
            _vm = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

            _view.ItemAppearing += OnViewItemAppearingHandler;
            _view.Scrolled += OnViewScrolled;
        }

        private async ValueTask OnViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Items that are not a TItem, including null, are ignored.
            if (e.Item is TItem item) await _vm.OnItemViewRealized(item);
        }

        public IReadOnlyList<VisibleListViewItemInfo> GetVisibleItemInfos() => _view.GetVisibleItemInfos();

        private void OnViewScrolled(object sender, ScrolledEventArgs e) => _vm.OnScrolled(e.ScrollY);

        /// <summary>
        /// Scrolling is blocked by disabling the whole view, so row interaction is also off until
        /// ActivateScrolling runs.
        /// </summary>
        public void DeactivateScrolling() => _view.IsEnabled = false;

        public void ActivateScrolling() => _view.IsEnabled = true;

        /// <summary>
        /// MakeVisible scrolls only as far as needed to bring the item into view.
        /// </summary>
        public void ScrollTo(TItem item, bool animated = true) => _view.ScrollTo(item, ScrollToPosition.MakeVisible, animated);

        /// <summary>
        /// Event handlers must return void, so this async void wrapper awaits the
        /// ValueTask-returning worker.
        /// </summary>
        private async void OnViewItemAppearingHandler(object sender, ItemVisibilityEventArgs e)
        {
            await OnViewItemAppearing(sender, e);
        }
    }
}
