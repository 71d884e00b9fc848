/*
 * Opens the Android app-details settings screen for this app. The screen is chosen by a package:
 * URI built from the app's package name, and the intent has NewTask set.
 */
using System;
using Android.Content;
using Android.Net;
using elneLia;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Droid.Services
{
    public class OpenSystemSettings : Components.Services.IOpenSystemSettings
    {
        public void OpenSettings()
        {
            Intent intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
            intent.AddFlags(ActivityFlags.NewTask);
            Android.Net.Uri uri = Android.Net.Uri.FromParts("package", AppInfo.PackageName, null);
            intent.SetData(uri);
            MainActivity.Current.StartActivity(intent);
        }
    }
}
