// Part of the phone's renderer: a platform effect that makes a view react to a short or a long press (as an Android
// PlatformEffect adds click and long-click listeners). The app start registers the app's own; the renderer asks each
// handler about every view it shows.
using System;
using Xamarin.Forms;

namespace elneLia.Phone.Screen
{
    public interface IPressHandler
    {
        /// <summary>
        /// What a short press on the view runs, or null when this handler does nothing for it.
        /// </summary>
        Action ShortPress(Element element);

        /// <summary>
        /// What a long press on the view runs, or null.
        /// </summary>
        Action LongPress(Element element);
    }
}
