/*
 * Supplies the navigation bar height in device-independent units. The value is either set
 * explicitly or, on first request, read from the theme's action bar size. The
 * NavigationBarHeightAvailable event is raised only when the theme value is read.
 */
using System;
using Android.App;
using elneLia.Components.Services;
using Xamarin.Essentials;

namespace elneLia.Droid.Services
{
	internal sealed class AppShellLayoutInfoService : IAppShellLayoutInfoService
	{
		private float? _navigationBarHeight;

		public void SetNavigationBarHeight(float navigationBarHeight)
		{
			_navigationBarHeight = navigationBarHeight;
		}

		public float? GetNavigationBarHeight()
		{
			if (!_navigationBarHeight.HasValue)
			{
				var context = Application.Context;
				var styledAttributes = context.Theme?.ObtainStyledAttributes(new int[] { Android.Resource.Attribute.ActionBarSize });
				if (styledAttributes is not null)
				{
					// Divides pixels by display density; e.g. 168 pixels at density 3 gives 56.
					_navigationBarHeight = styledAttributes.GetDimension(0, 0) / (float)DeviceDisplay.MainDisplayInfo.Density;
					styledAttributes.Recycle();

					NavigationBarHeightAvailable?.Invoke(this, new NavigationBarHeightAvailableEventsArgs(_navigationBarHeight.Value));
				}
			}

			return _navigationBarHeight;
		}

		public event EventHandler<NavigationBarHeightAvailableEventsArgs> NavigationBarHeightAvailable;
	}
}
