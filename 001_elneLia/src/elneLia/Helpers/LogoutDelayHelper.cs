/*
 * Asks for the automatic-logout delay to be changed or reset by sending messages through
 * MessagingHelper, and can limit a request to one platform.
 */
using System;
using Xamarin.Forms;

namespace elneLia.Helpers
{
    /// <summary>
    /// Helper class used to delay or reset the automatic logout.
    /// </summary>
    internal static class LogoutDelayHelper
    {
        /// <summary>
        /// Three minutes; both named durations below equal this value.
        /// </summary>
        public static readonly TimeSpan DefaultDelayDuration = TimeSpan.FromMinutes(3);

        public static readonly TimeSpan UserActionDelayDuration = DefaultDelayDuration;
        public static readonly TimeSpan PermissionPromptDelayDuration = DefaultDelayDuration;

        /// <summary>
        /// Set the logout delay duration.
        /// </summary>
        /// <param name="sender">Sender Instance.</param>
        /// <param name="duration">Delay duration to set.</param>
        public static void SetLogoutDelayDuration(object sender, TimeSpan? duration = null, string device = null)
        {
            // The sender is required because it becomes the sender of the messaging-center
            // message.
            if (sender == null)
            {
                throw new ArgumentNullException(nameof(sender));
            }

            // A null device applies the request on every platform. Otherwise it applies only when
            // it equals Device.RuntimePlatform, and the call silently does nothing on other
            // platforms.
            if (device == null || device == Device.RuntimePlatform)
            {
                // A null duration is passed on unchanged in the message.
                MessagingHelper.SetLogoutDelayDuration(sender, duration);
            }
        }

        public static void ResetLogoutDelayDuration(object sender, string device = null)
        {
            if (sender == null)
            {
                throw new ArgumentNullException(nameof(sender));
            }

            // Same platform filter as SetLogoutDelayDuration.
            if (device == null || device == Device.RuntimePlatform)
            {
                MessagingHelper.ResetLogoutDelayDuration(sender);
            }
        }
    }
}
