using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace elneLia.Utils
{
    /// <summary>
    /// Helper class that can be used to adjust the app behavior in case UI tests are executed.
    /// </summary>
    internal static class UITestHelper
    {
        /// <summary>
        /// The minimum duration an action has to take if it sends a web request to the server in UI test mode.
        /// </summary>
        public static readonly TimeSpan UITestMinimumWebRequestDuration = TimeSpan.FromSeconds(1);

        /// <summary>
        /// The duration to wait for the busy popup to appear (step 1), so that the busy indicator effect can be shown properly.
        /// </summary>
        public static readonly TimeSpan BusyDialogDelayDuration = TimeSpan.FromSeconds(1);

        /// <summary>
        /// The duration to wait after the busy indicator has been closed (step 2).
        /// </summary>
        public static readonly TimeSpan PostBusyDialogDelayDuration = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Gets a value indicating whether the app is run by executing UI tests.
        /// </summary>
        public static bool IsRunningUITests
        {
            // This property is hard-coded to false, so every branch that checks it takes the
            // normal, non-test path.
            get
            {
                // With this value, the delay settings above are never applied by code that checks
                // this property first.
                return false;
            }
        }

        /// <summary>
        /// Set by callers to request one extra wait after the next busy indicator popup; it is a
        /// plain static field and is not synchronized.
        /// </summary>
        public static bool AddDelayAfterNextBusyIndicatorPopup;
    }
}
