/*
 * Event arguments carrying a navigation bar height, set in the constructor and read-only
 * afterwards.
 */
using System;
using Xamarin.Forms;

namespace elneLia.Components.Services
{
    public sealed class NavigationBarHeightAvailableEventsArgs : EventArgs
    {
        public NavigationBarHeightAvailableEventsArgs(float navigationBarHeight)
        {
            NavigationBarHeight = navigationBarHeight;
        }

        public float NavigationBarHeight { get; }
    }
}
