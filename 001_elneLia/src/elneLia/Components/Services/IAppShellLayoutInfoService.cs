using System;

namespace elneLia.Components.Services
{
    /// <summary>
    /// The height of the native navigation bar, which the shell's layout follows.
    /// </summary>
    public interface IAppShellLayoutInfoService
    {
        /// <summary>
        /// Null until the height is known.
        /// </summary>
        float? GetNavigationBarHeight();

        void SetNavigationBarHeight(float navigationBarHeight);

        event EventHandler<NavigationBarHeightAvailableEventsArgs> NavigationBarHeightAvailable;
    }
}
