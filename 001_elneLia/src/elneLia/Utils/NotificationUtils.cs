/*
 * Shows a styled snackbar with a message and a close-icon action, anchored either to a given
 * element or to the app's main page, and can report when it has closed. Both public overloads
 * share one core method that builds the toolkit options and starts the display.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace elneLia.Utils
{
    public static class NotificationUtils
    {
        public static async Task ShowSnackbarAsync(NotificationType type, string message, Action closed = null)
        {
            await ShowSnackbarCoreAsync(Application.Current.MainPage, type, message, closed);
        }

        public static async Task ShowSnackbarAsync(this VisualElement anchor, NotificationType type, string message, Action closed = null)
        {
            if (anchor == null)
                throw new ArgumentNullException(nameof(anchor));

            await ShowSnackbarCoreAsync(anchor, type, message, closed);
        }

        private static async Task ShowSnackbarCoreAsync(VisualElement anchor, NotificationType type, string message, Action closed)
        {
            if (anchor == null)
                throw new ArgumentNullException(nameof(anchor));

            // Success messages get their own background color; every other type uses black.
            var color = type == NotificationType.Success ? Color.FromHex("#3C3C3B") : Color.Black;

            // Three-second white message in the regular app font, with one action that shows the
            // XMark icon glyph and whose callback does nothing itself.
            var options = new Xamarin.CommunityToolkit.UI.Views.Options.SnackBarOptions
            {
                MessageOptions = new Xamarin.CommunityToolkit.UI.Views.Options.MessageOptions
                {
                    Message = message,
                    Foreground = Color.White,
                    Font = StyleUtils.GetFont(FontWeightType.Regular, null)
                },
                Duration = TimeSpan.FromMilliseconds(3000),
                BackgroundColor = color,
                Actions = new[] {
                    new Xamarin.CommunityToolkit.UI.Views.Options.SnackBarActionOptions
                    {
                        ForegroundColor = Color.White,
                        Font = StyleUtils.GetIconFont(14),
                        Text = FontIcon.XMark.Unicode,
                        Action = () => Task.CompletedTask,
                    }
                }
            };

            // Neither display task is awaited, so the caller resumes right after the
            // one-millisecond delay below while the snackbar may still be visible. The closed
            // callback is the way to act when it ends.
            if (closed != null)
            {
                DisplaySnackbarWithClosedCallbackAsync(anchor, options, closed);
            }
            else
            {
                anchor.DisplaySnackBarAsync(options);
            }

            await Task.Delay(1);
        }

        private static async Task DisplaySnackbarWithClosedCallbackAsync(VisualElement anchor, Xamarin.CommunityToolkit.UI.Views.Options.SnackBarOptions options, Action closed)
        {
            // Invokes closed only after the toolkit's display task completes.
            await anchor.DisplaySnackBarAsync(options);

            closed?.Invoke();
        }
    }
}
