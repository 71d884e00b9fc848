/*
 * Android glue for Azure Notification Hubs push messages. StartAzureService registers
 * AzureListener and builds three installation templates, for results, tests and news, with a body
 * language that follows the current UI culture. It then starts the hub and sets those templates.
 * When a notification is opened, BackgroundPushActivity receives the intent built by
 * AzureListener, PushMessageOpened turns its extras into PushData for PushService to navigate to,
 * and the activity finishes.
 */
using System;
using Android.App;
using Android.Content;
using WindowsAzure.Messaging.NotificationHubs;
using elneLia.Helpers;
using elneLia.Services.Push;
using Acr.UserDialogs;
using System.Threading.Tasks;
using Xamarin.Forms;
using Android.OS;
using AndroidX.Core.Content;
using Android.Graphics;
using Android.Content.PM;
using System.Threading;

namespace elneLia.Droid.Infrastructure
{
    public static class AzureHelper
    {
        #region Public Methods
        public static void StartAzureService(Android.App.Application application, string notificationHub, string connectionString)
        {
            NotificationHub.SetListener(new AzureListener());

            var tResultTemplate = new InstallationTemplate();
            // The result template carries four tags, and the test and news templates carry one
            // each.
            tResultTemplate.AddTag("result");
            tResultTemplate.AddTag("normal");
            tResultTemplate.AddTag("patho");
            tResultTemplate.AddTag("urgent");
            var tTestTemplate = new InstallationTemplate();
            tTestTemplate.AddTag("test");
            var tNewsTemplate = new InstallationTemplate();
            tNewsTemplate.AddTag("news");

            // Only a German UI culture selects the message_de placeholder; any other language,
            // e.g. French, uses message_en. The culture is read when this method runs, so a later
            // language change takes effect only on another call.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "de")
            {
                // The hub fills each $(name) placeholder from the properties sent with a message.
                // The notification block gives title and text. The data block carries badge,
                // resultId and resultType, which AzureListener and PushMessageOpened read back.
                tResultTemplate.Body = "{\"notification\":" +
                            "{" +
                            "\"title\":\"$(title)\"," +
                            "\"body\":\"$(message_de)\"}," +
                            "\"data\":{\"badge\":\"$(badges)\",\"resultId\":\"$(resultId)\",\"resultType\":\"$(resultType)\"}" +
                            "}";
                // Same shape as the result template but without resultType.
                tTestTemplate.Body = "{\"notification\":" +
                            "{" +
                            "\"title\":\"$(title)\"," +
                            "\"body\":\"$(message_de)\"}," +
                            "\"data\":{\"badge\":\"$(badges)\",\"resultId\":\"$(resultId)\"}" +
                            "}";
                // Carries newsId instead of resultId.
                tNewsTemplate.Body = "{\"notification\":" +
                            "{" +
                            "\"title\":\"$(title)\"," +
                            "\"body\":\"$(message_de)\"}," +
                            "\"data\":{\"badge\":\"$(badges)\",\"newsId\":\"$(newsId)\"}" +
                            "}";
            }
            else
            {
                tResultTemplate.Body = "{\"notification\":" +
                            "{" +
                            "\"title\":\"$(title)\"," +
                            "\"body\":\"$(message_en)\"}," +
                            "\"data\":{\"badge\":\"$(badges)\",\"resultId\":\"$(resultId)\",\"resultType\":\"$(resultType)\"}" +
                            "}";
                tTestTemplate.Body = "{\"notification\":" +
                            "{" +
                            "\"title\":\"$(title)\"," +
                            "\"body\":\"$(message_en)\"}," +
                            "\"data\":{\"badge\":\"$(badges)\",\"resultId\":\"$(resultId)\"}" +
                            "}";
                tNewsTemplate.Body = "{\"notification\":" +
                            "{" +
                            "\"title\":\"$(title)\"," +
                            "\"body\":\"$(message_en)\"}," +
                            "\"data\":{\"badge\":\"$(badges)\",\"newsId\":\"$(newsId)\"}" +
                            "}";
            }

            NotificationHub.Start(
                application,
                notificationHub,
                connectionString
              );
            // Templates are set under the fixed names result, test and news, each removed first,
            // after the hub has started.
            NotificationHub.RemoveTemplate("result");
            NotificationHub.SetTemplate("result", tResultTemplate);
            NotificationHub.RemoveTemplate("test");
            NotificationHub.SetTemplate("test", tTestTemplate);
            NotificationHub.RemoveTemplate("news");
            NotificationHub.SetTemplate("news", tNewsTemplate);
        }

        public static async Task PushMessageOpened(Android.Content.Intent intent)
        {
            // If the intent is null, the null-conditional chain skips ToNullableInt, so the ids
            // are null and GetResultMessageFilterType receives null.
            var pushData = new PushData
            {
                ResultId = intent?.GetStringExtra("resultId").ToNullableInt(),
                ResultType = PushService.GetResultMessageFilterType(intent?.GetStringExtra("resultType")),
                NewsId = intent?.GetStringExtra("newsId").ToNullableInt(),
                Badges = intent?.GetStringExtra("badge").ToNullableInt()
            };
            await PushService.NavigateToMessageContent(pushData);
        }
        #endregion
    }

    [Activity(Name = "com.telvenor.fenlaNex.elneLia.Droid.Infrastructure.BackgroundPushActivity", Exported = true)]
    public class BackgroundPushActivity : Activity
    {
        /// <summary>
        /// Finish is called only after the awaited navigation, closing this activity once
        /// PushService has been given the data.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            await AzureHelper.PushMessageOpened(Intent);
            Finish();
        }
    }
}
