/*
 * Boots the Xamarin.Forms application: it applies the device culture and Android window settings,
 * registers shared services, picks the first page and requires privacy-policy agreement at start.
 * When the app sleeps with a user logged in, the nested delay class starts a one-second timer that
 * logs the user out once the requested delay has passed. Resuming stops that timer. Other code
 * changes the delay through the SetLogoutDelayDuration and ResetLogoutDelayDuration messages.
 */
using elneLia.Components.Services;
using elneLia.Extensions;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.Views.Dashboard;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Plugin.LatestVersion;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific.AppCompat;
using Application = Xamarin.Forms.Application;

namespace elneLia
{
    public partial class App : Application, IDeviceSleepStateService
    {
        /// <summary>
        /// Created once in the constructor and shared by the sleep and resume handlers and both
        /// delay message subscriptions.
        /// </summary>
        private readonly LogoutOnSleepDelay _logoutOnSleepDelay;

        public bool RestrictRotation { get; set; } = true;

        public App()
        {
            // Formatting and resource lookup follow the device's installed UI culture.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture;
			Thread.CurrentThread.CurrentCulture = CultureInfo.InstalledUICulture;

			// Android pages get no Appearing event on resume, while OnResume sends an IsResuming
			// message on every resume.
			Current.On<Xamarin.Forms.PlatformConfiguration.Android>().SendAppearingEventOnResume(false);
            Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
			ConfigureServices();
			InitializeComponent();
			InitializeStyles();
			InitializeSecurityScreen();

			_logoutOnSleepDelay = new LogoutOnSleepDelay
			{
				Logout = async () => await LogOutOnSleep()
			};
			// The duration sent here applies to the next sleep, but only until a resume calls
			// Stop, which resets it.
			MessagingCenter.Subscribe<object, TimeSpan?>(this, "SetLogoutDelayDuration", (sender, delayDuration) =>
			{
				_logoutOnSleepDelay.SetRequestedDelayDuration(delayDuration);
			});

			MessagingCenter.Subscribe<object>(this, "ResetLogoutDelayDuration", (sender) =>
			{
				_logoutOnSleepDelay.ResetRequestedDelayDuration();
			});

			VersionTracking.Track();

			CrossLatestVersion.Current.CountryCode = "de";

			// The first launch opens the dashboard without login and clears the flag, so later
			// launches start at the login page.
			if (SettingsHelper.IsFirstRun)
			{
				SettingsHelper.IsFirstRun = false;
				MainPage = new DashboardPage();
			}
			else
			{
				NavigationUtils.NavigateToLoginPage(true);
			}
		}

        private void InitializeSecurityScreen()
        {
            var deviceOS = Device.RuntimePlatform;
            if (deviceOS == Device.Android)
            {
                var securityScreenService = DependencyService.Get<IAndroidSecurityScreenService>();
                // The secure screen is on exactly when screenshots are disabled in local storage.
                securityScreenService.AreScreenshotsEnabled = LocalstorageService.AreScreenshotsEnabled;
                securityScreenService.SetSecurityScreenEnabled(!securityScreenService.AreScreenshotsEnabled);
			}

        }
		private void ConfigureServices()
		{
			DependencyService.RegisterSingleton<IDeviceSleepStateService>(this);
			DependencyService.RegisterSingleton<IUserPermissionService>(new UserPermissionService());
			DependencyService.RegisterSingleton<IInputFocusService>(new InputFocusService());
			DependencyService.RegisterSingleton<IAppShellService>(new AppShellService());

			// One instance is registered under both the concrete type and the interface, so either
			// lookup returns the same object.
			var serverInfo = new ServerInfo();
			DependencyService.RegisterSingleton<ServerInfo>(serverInfo);
			DependencyService.RegisterSingleton<IServerInfo>(serverInfo);
        }

		private void InitializeStyles()
		{
            var deviceOS = Device.RuntimePlatform;
            if (deviceOS == Device.iOS) 
            {
                Resources.Add(new Themes.RadioButtonIOS());
            }
            else
            {
                Resources.Add(new Themes.RadioButton());
            }
        }

		/// <summary>
		/// True between OnSleep and OnResume, and exposed through IDeviceSleepStateService.
		/// </summary>
		public bool IsSleeping { get; private set; }

		protected override async void OnStart()
		{
			if (!LocalstorageService.GetWasAgreedToPrivacyPolicy())
			{
				// The popup's Disappearing event signals this handle. Waiting on a pool thread
				// keeps the UI thread free while the popup is open, and PDF deletion runs only
				// after it closes.
				var waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
				var privacyPolicyPopup = await PopupUtils.ShowPrivacyPolicyAgreement();
				privacyPolicyPopup.Disappearing += (sender, e2) =>
				{
					waitHandle.Set();
				};

				await Task.Run(() => waitHandle.WaitOne());
			}

			try
			{
				FileUtils.DeleteAllPdfDocuments();
			}
			catch
			{
				await PopupUtils.ShowError(AppResources.DeleteDocuments_Error);
			}
		}

		protected override void OnSleep()
		{
			IsSleeping = true;

            // Each sleep restarts the delay from the current time, using the currently requested
            // duration.
            if (AuthenticationService.Instance.IsLoggedIn)
                _logoutOnSleepDelay.RequestLogout();
		}

		protected override void OnResume()
		{
			IsSleeping = false;
            MessagingCenter.Send(this, "IsResuming");
			_logoutOnSleepDelay.Stop();
		}

		private async Task LogOutOnSleep()
		{
			if (!AuthenticationService.Instance.IsLoggedIn)
			{
				return;
			}

			// Timer ticks arrive on a pool thread, so the popups, logout and navigation are run on
			// the main thread.
			await Device.InvokeOnMainThreadAsync(async () =>
			{
				await PopupUtils.PopAllAsync();
				await AuthenticationService.Instance.Logout();

				NavigationUtils.NavigateToLoginPage(true);
			});
		}

		private class LogoutOnSleepDelay
		{
			private static readonly TimeSpan DefaultDelayDuration = LogoutDelayHelper.DefaultDelayDuration;

			private readonly System.Timers.Timer _timer;

			private DateTime _started;
			private TimeSpan _requestedDelayDuration = DefaultDelayDuration;
			private TimeSpan _currentDelayDuration = TimeSpan.Zero;

			public LogoutOnSleepDelay()
			{
				// The timer checks once a second, so logout happens within about a second of the
				// deadline.
				_timer = new System.Timers.Timer(1000);
				_timer.Elapsed += OnTimerTicked;
			}   

			public System.Action Logout { get; set; }

			public void RequestLogout()
			{
				Start();
			}

			public void SetRequestedDelayDuration(TimeSpan? requestedDelayDuration)
			{
				_requestedDelayDuration = requestedDelayDuration ?? DefaultDelayDuration;

				// A null, zero or negative value falls back to the default. For example,
				// TimeSpan.Zero becomes DefaultDelayDuration.
				if (_requestedDelayDuration <= TimeSpan.Zero)
				{
					_requestedDelayDuration = DefaultDelayDuration;
				}
			}

			public void ResetRequestedDelayDuration()
			{
				_requestedDelayDuration = DefaultDelayDuration;
			}

			private void Start()
			{
				_currentDelayDuration = _requestedDelayDuration;
				_started = DateTime.Now.Truncate(DateTimeResolution.Seconds);
				_timer.Enabled = true;
			}

			public void Stop()
			{
				if (_timer.Enabled)
				{
					_timer.Enabled = false;
				}

				// Both durations are reset, so a delay set by message is dropped on resume.
				_currentDelayDuration = DefaultDelayDuration;
				ResetRequestedDelayDuration();
			}

			private void OnTimerTicked(object sender, ElapsedEventArgs e)
			{
				var now = DateTime.Now.Truncate(DateTimeResolution.Seconds);
				// Example: a start at 10:00:00 with a 5-minute delay gives 10:05:00, and a tick at
				// 10:05:00.4 truncates to 10:05:00 and triggers logout.
				var elapsed = (_started + _currentDelayDuration).Truncate(DateTimeResolution.Seconds);

				if (now >= elapsed)
				{
					OnLogout();
				}
			}   

			private void OnLogout()
			{
				// Stopping first keeps later ticks from invoking Logout again while the logout
				// runs.
				Stop();

				Logout?.Invoke();
			}

			[System.Diagnostics.Conditional("DEBUG")]
			private void LogDebug(string message)
			{
			}
		}
	}
}
