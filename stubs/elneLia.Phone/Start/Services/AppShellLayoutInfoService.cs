// Stands in for the Android head's 002_elneLia/src/Droid/Services/AppShellLayoutInfoService.Android.cs: the height of the
// navigation bar in units. Until set, it is the theme's action bar size, 56 units on this phone, read on first use
// (which raises NavigationBarHeightAvailable once).
using System;
using elneLia.Components.Services;

namespace elneLia.Phone.Start.Services
{
    public sealed class AppShellLayoutInfoService : IAppShellLayoutInfoService
    {
        const float ThemeActionBarSize = 56;
        float? _navigationBarHeight;

        public event EventHandler<NavigationBarHeightAvailableEventsArgs> NavigationBarHeightAvailable;

        public void SetNavigationBarHeight(float navigationBarHeight)
        {
            _navigationBarHeight = navigationBarHeight;
        }

        public float? GetNavigationBarHeight()
        {
            if (!_navigationBarHeight.HasValue)
            {
                _navigationBarHeight = ThemeActionBarSize;
                NavigationBarHeightAvailable?.Invoke(this, new NavigationBarHeightAvailableEventsArgs(_navigationBarHeight.Value));
            }
            return _navigationBarHeight;
        }
    }
}
