/*
 * Turns each push message received from the Notification Hub into a local notification. The badge,
 * resultId, resultType and newsId values from the message data are copied into an intent for
 * BackgroundPushActivity, which reads them back when the notification is tapped.
 */
using Android.Content;
using WindowsAzure.Messaging.NotificationHubs;
using elneLia.Helpers;
using elneLia.Services.Push;
using AndroidX.Core.App;
using System;
using Android.App;
using AndroidX.Core.Content;
using Xamarin.Forms;
using Android.OS;

namespace elneLia.Droid.Infrastructure
{
    public class AzureListener : Java.Lang.Object, INotificationListener
    {
        #region Public Methods

        public void OnPushNotificationReceived(Context context, INotificationMessage message)
        {
            var resultIntent = new Intent(context, typeof(BackgroundPushActivity)); 
            resultIntent.AddFlags(ActivityFlags.ClearTop);
            // TryGetValue leaves the string null for a missing key, and PutExtra stores that null,
            // so the activity then reads null for it.
            message.Data.TryGetValue("badge", out string badges);
            message.Data.TryGetValue("resultId", out string resultId);
            message.Data.TryGetValue("resultType", out string resultType);
            message.Data.TryGetValue("newsId", out string newsId);
            resultIntent.PutExtra("badge", badges);
            resultIntent.PutExtra("resultId", resultId);
            resultIntent.PutExtra("resultType", resultType);
            resultIntent.PutExtra("newsId", newsId);
            // A random request code keeps each pending intent distinct, so a newer notification
            // does not take over an earlier one's extras.
            var resultPendingIntent = PendingIntent.GetActivity(context, new Random().Next(), resultIntent, PendingIntentFlags.OneShot);
            NotificationCompat.Builder builder = new NotificationCompat.Builder(context, "first_notification_channel");
            var manager = NotificationManager.FromContext(context);
            // Notification channels exist from API 26; Android allows re-creating a channel with
            // an existing id.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                var channel = new NotificationChannel("first_notification_channel",
                    "first channel",
                    NotificationImportance.High);
                manager.CreateNotificationChannel(channel);
            }
            builder.SetContentTitle(message.Title)
                .SetContentText(message.Body)
                .SetSmallIcon(Resource.Drawable.notificationIcon)
                .SetAutoCancel(true)
                .SetShowWhen(false)
                .SetChannelId("first_notification_channel")
                .SetContentIntent(resultPendingIntent);
            var notification = builder.Build();
            // Adding a random number to the message hash keeps separate notifications from usually
            // replacing each other.
            manager.Notify(message.GetHashCode() + new Random().Next(), notification);
        }

        #endregion
    }
}
