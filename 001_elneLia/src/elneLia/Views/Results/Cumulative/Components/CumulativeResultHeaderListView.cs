/*
 * A CollectionView for the result header row that both follows and drives a shared scroll position
 * held by an IScrollPositionSource. When the source raises SynchronizeScrollPosition, the view
 * scrolls so that the source's position is centred. When the user scrolls, the view reports its
 * centre item back through OnViewScrolled. Reports are dropped when the centre item already equals
 * the source's position, which stops a programmatic scroll from echoing back, and also when the
 * source has synchronization turned off.
 */
using System.Diagnostics;
using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class CumulativeResultHeaderListView : CollectionView
    {
        public CumulativeResultHeaderListView()
        {
            // RemainingItemsThresholdReached is raised once only one item remains beyond the
            // visible ones.
            RemainingItemsThreshold = 1;
        }

        public static readonly BindableProperty IsScrollableProperty = BindableProperty.Create(
            propertyName: nameof(IsScrollable),
            returnType: typeof(bool),
            declaringType: typeof(CumulativeResultHeaderListView));

        public bool IsScrollable
        {
            get => (bool)GetValue(IsScrollableProperty);
            set => SetValue(IsScrollableProperty, value);
        }

        protected override void OnScrolled(ItemsViewScrolledEventArgs e)
        {
            base.OnScrolled(e);

            if (e.CenterItemIndex == ScrollPositionSource?.ScrollPosition)
            {
                return;
            }

            if (ScrollPositionSource?.IsSynchronizationEnabled ?? false)
            {
                ScrollPositionSource?.OnViewScrolled(e.CenterItemIndex);
            }
        }

        public static readonly BindableProperty ScrollPositionSourceProperty = BindableProperty.Create(
            propertyName: nameof(ScrollPositionSource),
            returnType: typeof(IScrollPositionSource),
            declaringType: typeof(CumulativeResultHeaderListView),
            propertyChanged: (b, o, n) => ((CumulativeResultHeaderListView)b).OnScrollSourceChanged((IScrollPositionSource)o, (IScrollPositionSource)n));

        public IScrollPositionSource ScrollPositionSource
        {
            get => (IScrollPositionSource)GetValue(ScrollPositionSourceProperty);
            set => SetValue(ScrollPositionSourceProperty, value);
        }

        /// <summary>
        /// Moves the subscription from the old source to the new one, so only the currently bound
        /// source can scroll this view. Either source may be null when the binding is first set or
        /// cleared.
        /// </summary>
        private void OnScrollSourceChanged(IScrollPositionSource oldSource, IScrollPositionSource newSource)
        {
            if (oldSource != null)
            {
                oldSource.SynchronizeScrollPosition -= OnSynchronizeScrollPositionRequested;
            }

            if (newSource != null)
            {
                newSource.SynchronizeScrollPosition += OnSynchronizeScrollPositionRequested;
            }
        }

        private void OnSynchronizeScrollPositionRequested(object sender, ScrollPositionChangedEventArgs args)
        {
            // Reads the position from the bound source rather than from the sender, and centres it
            // to match the CenterItemIndex that OnScrolled compares against.
            ScrollTo(ScrollPositionSource.ScrollPosition, position: ScrollToPosition.Center, animate: args.Animate);
        }

        /// <summary>
        /// Calls to this method are dropped from builds where DEBUG is not defined.
        /// </summary>
        [Conditional("DEBUG")]
        private void DebugLog(string method, string message = "")
        {
        }
    }
}
