using System;
using Xamarin.Forms;

namespace elneLia.Helpers
{
    internal static class MessagingHelper
    {
        /// <summary>
        /// These message names must match the subscriber's strings exactly; a mismatch drops the
        /// message silently.
        /// </summary>
        public const string SetLogoutDelayDurationMessage = "SetLogoutDelayDuration";
        public const string ResetLogoutDelayDurationMessage = "ResetLogoutDelayDuration";

        /// <summary>
        /// Send message to set the logout delay duration.
        /// </summary>
        /// <param name="sender">Sender Instance.</param>
        /// <param name="duration">Delay duration to set.</param>
        public static void SetLogoutDelayDuration(object sender, TimeSpan? duration = null) =>
            MessagingCenter.Send(sender, SetLogoutDelayDurationMessage, duration);

        public static void ResetLogoutDelayDuration(object sender) =>
            MessagingCenter.Send(sender, ResetLogoutDelayDurationMessage);
    }
}
