using System;

namespace elneLia.Views.Results.Cumulative.Components
{
    /// <summary>
    /// Holds the shared horizontal scroll position of the cumulative views: a view reports its
    /// scrolling and is asked through SynchronizeScrollPosition to follow the position.
    /// </summary>
    public interface IScrollPositionSource
    {
        int ScrollPosition { get; }
        bool IsSynchronizationEnabled { get; }
        int ItemIndex { get; }

        void OnViewScrolled(int position);

        event EventHandler<ScrollPositionChangedEventArgs> SynchronizeScrollPosition;
    }
}
