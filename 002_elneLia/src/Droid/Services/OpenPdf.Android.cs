/*
 * Opens a local file in whichever app handles its type. The file is shared through the
 * FileProvider authority built from the package name plus ".provider", and read permission on its
 * URI is granted to the receiving app.
 */
using System;
using Android.Content;
using AndroidX.Core.Content;
using Android.Net;
using Android.Webkit;
using Java.IO;
using Xamarin.Essentials;
using Xamarin.Forms;
using File = Java.IO.File;

namespace elneLia.Droid.Services
{
    public class OpenPdf: Components.Services.IOpenPdf
    {
        public void OpenFile(string filePath)
        {
            var file = new File(filePath);
            var uri = FileProvider.GetUriForFile(MainActivity.Current, AppInfo.PackageName + ".provider", file);

            var intent = new Intent(Intent.ActionView);
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.NewDocument);

            // Get file's MIME type
            var extension = MimeTypeMap.GetFileExtensionFromUrl(filePath);
            // The MIME type comes from the path's extension, lower-cased; e.g. a .PDF file gives
            // application/pdf. An extension with no known type gives a null type.
            var mimeType = MimeTypeMap.Singleton?.GetMimeTypeFromExtension(extension?.ToLower());

            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.SetDataAndType(uri, mimeType);
            MainActivity.Current.StartActivity(intent);
        }
    }
}
