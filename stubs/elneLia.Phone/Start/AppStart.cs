// Stands in for the Android head's start, 002_elneLia/src/Droid/MainActivity.cs (and, for a tapped push notification,
// Droid/Infrastructure/AzureHelper.PushMessageOpened): what MainActivity does that has a shared side, on the phone
// stand-in. The platform renderers it initialises (HtmlLabel, PanCardView, FFImageLoading, popups, ZXing) have nothing
// to set up here: the stand-ins draw through the phone's renderer. The notification hub is not part of the phone: a
// tapped notification arrives as the phone's "push key=value…" command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using elneLia.Components.Services;
using elneLia.Droid.Effects;
using elneLia.Helpers;
using elneLia.Phone.Start.Services;
using elneLia.Services;
using elneLia.Services.Push;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Phone.Start
{
    public static class AppStart
    {
        /// <summary>
        /// MainActivity.OnCreate's part: registers the platform services, loads the app and sends start, then what comes
        /// after LoadApplication. Also hooks the activity's later calls (focus, resume, pushes) to the phone.
        /// </summary>
        public static void Start(Phone phone)
        {
            var security = new SecurityScreenService(phone);
            var orientation = new ScreenOrientationService(phone);

            phone.Ui.Invoke(() =>
            {
                // Secure from the first frame, before any shared page is drawn.
                security.SetSecurityScreenEnabled(true);

                InitCommunityToolkit();

                DependencyService.RegisterSingleton<IAndroidSecurityScreenService>(security);
                DependencyService.RegisterSingleton<IAppShellLayoutInfoService>(new AppShellLayoutInfoService());
                DependencyService.RegisterSingleton<IOpenPdf>(new OpenPdf(phone));
                DependencyService.RegisterSingleton<IOpenSystemSettings>(new OpenSystemSettings(phone));
                DependencyService.RegisterSingleton<INativeSizeService>(new NativeSizeService());
                DependencyService.RegisterSingleton<IScreenOrientationService>(orientation);
                DependencyService.RegisterSingleton<INotificationPermission>(NotificationPermission.Device);

                phone.PressHandlers.Add(new PressedPlatformEffect());
            });

            phone.WindowFocusChanged += hasFocus =>
            {
                // On focus the window is secure unless screenshots are enabled; without it, always secure.
                security.SetSecurityScreenEnabled(hasFocus ? !security.AreScreenshotsEnabled : true);
            };
            phone.Resumed += orientation.SetSupportedScreenOrientation;
            phone.AddCommand("push", rest => phone.Ui.Invoke(() => PushMessageOpened(phone, Extras(rest))));
            phone.AddCommand("notify", rest => NotificationPermission.Device.Answer(rest));

            phone.Load(() => new App());

            phone.Ui.Post(async () =>
            {
                await LocalstorageService.SetPushIdentifier(PushInstallationId());
                AppDomain.CurrentDomain.UnhandledException += (s, e) => UnhandledException(e);
                DependencyService.RegisterSingleton<IKeyboardVisibilityNotifierFactory>(new KeyboardVisibilityNotifierFactory());
                orientation.SetSupportedScreenOrientation();
            });
            phone.Settle();
        }

        /// <summary>
        /// XCT.Init, called as the app's own Xamarin.CommunityToolkit.Initializer.XCTInitCaller calls it (an internal class
        /// of the app, so it is reached by reflection).
        /// </summary>
        static void InitCommunityToolkit()
        {
            var callerType = typeof(App).Assembly.GetType("Xamarin.CommunityToolkit.Initializer.XCTInitCaller", throwOnError: true);
            var caller = Activator.CreateInstance(callerType, nonPublic: true);
            callerType.GetMethod("CallInit").Invoke(caller, null);
        }

        /// <summary>
        /// A tapped notification, as AzureHelper.PushMessageOpened turns its extras into PushData (missing or non-numeric
        /// ids as null) and hands it to PushService. A tap while the app is in the background brings it back first.
        /// </summary>
        static async void PushMessageOpened(Phone phone, IReadOnlyDictionary<string, string> extras)
        {
            if (phone.InBackground)
                phone.Resume();
            string Extra(string key) => extras.TryGetValue(key, out var value) ? value : null;
            var pushData = new PushData
            {
                ResultId = MathHelper.ToNullableInt(Extra("resultId")),
                ResultType = PushService.GetResultMessageFilterType(Extra("resultType")),
                NewsId = MathHelper.ToNullableInt(Extra("newsId")),
                Badges = MathHelper.ToNullableInt(Extra("badge"))
            };
            var navigated = await PushService.NavigateToMessageContent(pushData);
            phone.Note("push opened: " + (navigated ? "the app shows its content" : "nothing to show"));
        }

        /// <summary>
        /// "resultId=5 badge=1 resultType=Patho" as a notification's extras.
        /// </summary>
        static IReadOnlyDictionary<string, string> Extras(string text)
            => text.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2))
                .ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : "");

        /// <summary>
        /// This phone's installation at the notification hub: made once, kept in the device's folder.
        /// </summary>
        static string PushInstallationId()
        {
            var file = Path.Combine(FileSystem.AppDataDirectory, "notification-hub-installation");
            if (!File.Exists(file))
                File.WriteAllText(file, Guid.NewGuid().ToString());
            return File.ReadAllText(file).Trim();
        }

        static void UnhandledException(UnhandledExceptionEventArgs args)
        {
            var exception = args.ExceptionObject as Exception;
            LogHelper.Error($"Unhandled exception: {exception.GetType()}: {exception.Message}");
            var report = $"---DEBUG---\r\n                Type={exception.GetType()}\r\n                Message={exception.Message}\r\n                Stacktrace={exception.StackTrace}\r\n                InnerException={exception.InnerException}";
            Clipboard.SetTextAsync(report);
        }
    }
}
