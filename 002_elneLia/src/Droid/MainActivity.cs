/*
 * Launches the Xamarin.Forms app on Android. OnCreate sets the theme, starts the Azure
 * notification hub, initializes plugins and renderers and loads App. It then handles a launching
 * intent with extras, stores the push installation id and registers services. Orientation follows
 * App.RestrictRotation and the device idiom, both on create and on every resume. Window focus
 * changes switch FLAG_SECURE through IAndroidSecurityScreenService, whose implementation reaches
 * the window through the static Current.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

using AndroidX.Core.App;

using Acr.UserDialogs;

using FFImageLoading.Forms.Platform;
using FFImageLoading.Svg.Forms;

using elneLia.Droid.Infrastructure;
using elneLia.Helpers;
using elneLia.Services;

using PanCardView.Droid;

using System;
using System.Diagnostics;
using System.Threading.Tasks;

using WindowsAzure.Messaging.NotificationHubs;
using Xamarin.Essentials;
using Xamarin.Forms;

using Plugin.Fingerprint;

using Android.Runtime;

using Rg.Plugins.Popup;

namespace elneLia.Droid
{
    [Activity(Label = "LaborOnline", Icon = "@drawable/icon", Theme = "@style/SplashAppTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    [IntentFilter(new[] { "com.telvenor.fenlaNex.MESSAGE" }, Categories = new[] { "android.intent.category.DEFAULT" })]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        // Set in the constructor, so it holds the most recently created activity.
        public static MainActivity Current;
        internal const string PushNotificationChannelId = "first_notification_channel";

        public MainActivity()
        {
            Current = this;
        }

        protected override void OnResume()
        {
            base.OnResume();
            SetSupportedInterfaceOrientations();
        }

        // Being async void, the method returns to Android at the first pending await. The steps
        // after the awaits, including the exception handler and service registration, run only
        // once those awaits complete.
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            //Set your UpperToolbar here
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Applied before base.OnCreate so that the main theme replaces the splash theme from
            // the Activity attribute.
            SetTheme(Resource.Style.MainTheme);
            base.OnCreate(savedInstanceState);

            AzureHelper.StartAzureService(Application, Resources.GetText(Resource.String.notificationHub_AccessConnectionString), Resources.GetText(Resource.String.notificationHub_Name));

            // Secure from the start; OnWindowFocusChanged clears it later when screenshots are
            // enabled.
            Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);

            LabelHtml.Forms.Plugin.Droid.HtmlLabelRenderer.Initialize();
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);

            //PanCardView renderer preserve
            CardsViewRenderer.Preserve();
           
            UserDialogs.Init(this);
            Platform.Init(this, savedInstanceState);

            Popup.Init(this);

            //XamSvgImage
            CachedImageRenderer.Init(true);
            SvgCachedImage.Init();
            // Lets Forms resolve SvgImageSource through the FFImageLoading handler.
            global::Xamarin.Forms.Internals.Registrar.Registered.Register(typeof(SvgImageSource), typeof(FFImageLoadingImageSourceHandler));

            LoadApplication(new App());

            // Extras on the launching intent are passed to AzureHelper as an opened push message.
            if (Intent != null && Intent.Extras != null)
            {
                await AzureHelper.PushMessageOpened(Intent);
            }

            await LocalstorageService.SetPushIdentifier(NotificationHub.InstallationId);

            CrossFingerprint.SetCurrentActivityResolver(() => { return this; });
            global::ZXing.Net.Mobile.Forms.Android.Platform.Init();
            AppDomain.CurrentDomain.UnhandledException += UnhandledException;

            ConfigureAppServices();

            SetSupportedInterfaceOrientations();
        }

        private void ConfigureAppServices()
        {
            DependencyService.RegisterSingleton<Components.Services.IKeyboardVisibilityNotifierFactory>(new Components.Services.KeyboardVisibilityNotifierFactory());
        }


        // A tablet with RestrictRotation gets landscape, a phone with it gets portrait, and any
        // other non-tablet gets user-chosen rotation. A tablet without the restriction keeps its
        // current setting. The one-millisecond delay returns to the caller before the orientation
        // is set.
        public async void SetSupportedInterfaceOrientations()
        {
            if (((App)App.Current).RestrictRotation && Device.Idiom == TargetIdiom.Tablet)
            {
                await Task.Delay(1);
                // A fixed orientation that the sensor doesn't change; Locked here would keep the
                // rotation the screen still has before it turns.
                RequestedOrientation = ScreenOrientation.Landscape;
            }
            else if (((App)App.Current).RestrictRotation && Device.Idiom == TargetIdiom.Phone)
            {
                await Task.Delay(1);
                RequestedOrientation = ScreenOrientation.Portrait;
            }
            else if (Device.Idiom != TargetIdiom.Tablet)
                this.RequestedOrientation = ScreenOrientation.User;
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Forwards the results to Xamarin.Essentials so its pending permission requests
            // complete.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        void UnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            var exception = args.ExceptionObject as Exception;
            LogHelper.Error($"Unhandled exception: {exception.GetType()}: {exception.Message}");
            // The report is copied to the clipboard without awaiting the copy.
            var report = $"---DEBUG---\r\n                Type={exception.GetType()}\r\n                Message={exception.Message}\r\n                Stacktrace={exception.StackTrace}\r\n                InnerException={exception.InnerException}";
            Clipboard.SetTextAsync(report);
        }

        public override void OnBackPressed()
        {
            // An open popup gets the back press first; the base handler is the fallback when no
            // popup consumes it.
            Popup.SendBackPressed(base.OnBackPressed);
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            var securityScreenService = DependencyService.Get<IAndroidSecurityScreenService>();
            if (hasFocus)
            {
                // With focus, the window is secure unless screenshots are enabled. Without focus
                // it is always secure, which hides content whenever another window has focus.
                securityScreenService.SetSecurityScreenEnabled(!securityScreenService.AreScreenshotsEnabled);
            }
            else
            {
                securityScreenService.SetSecurityScreenEnabled(true);
            }

            base.OnWindowFocusChanged(hasFocus);
        }
    }
}
