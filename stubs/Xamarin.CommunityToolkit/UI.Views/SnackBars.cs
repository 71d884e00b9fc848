// Stands in for the screen Xamarin.CommunityToolkit draws its snackbars on: the snackbars shown now, for a renderer
// to show and to tap an action on. A snackbar closes when an action was tapped (result true), when it is dismissed
// or when its duration has passed (result false).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public static class SnackBars
    {
        static readonly object Lock = new object();
        static readonly List<ShownSnackBar> Current = new List<ShownSnackBar>();

        public static event EventHandler<ShownSnackBar> Opened;

        public static event EventHandler<ShownSnackBar> Closed;

        /// <summary>
        /// The open snackbars, the newest last.
        /// </summary>
        public static IReadOnlyList<ShownSnackBar> Shown
        {
            get
            {
                lock (Lock)
                    return Current.ToList();
            }
        }

        internal static ShownSnackBar Show(VisualElement anchor, SnackBarOptions options)
        {
            var snackBar = new ShownSnackBar(anchor, options);
            lock (Lock)
                Current.Add(snackBar);
            Opened?.Invoke(null, snackBar);

            _ = Task.Delay(options.Duration).ContinueWith(_ => snackBar.Dismiss(), TaskScheduler.Default);

            return snackBar;
        }

        internal static bool Close(ShownSnackBar snackBar)
        {
            lock (Lock)
            {
                if (!Current.Remove(snackBar))
                    return false;
            }
            Closed?.Invoke(null, snackBar);
            return true;
        }
    }

    public sealed class ShownSnackBar
    {
        readonly TaskCompletionSource<bool> _result = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        internal ShownSnackBar(VisualElement anchor, SnackBarOptions options)
        {
            Anchor = anchor;
            Options = options;
            Actions = (options.Actions ?? Enumerable.Empty<SnackBarActionOptions>()).ToList();
        }

        /// <summary>
        /// The element the snackbar was shown from.
        /// </summary>
        public VisualElement Anchor { get; }

        public SnackBarOptions Options { get; }

        public string Message => Options.MessageOptions?.Message;

        public IReadOnlyList<SnackBarActionOptions> Actions { get; }

        /// <summary>
        /// Completes when the snackbar closes: true when an action was tapped.
        /// </summary>
        public Task<bool> Result => _result.Task;

        /// <summary>
        /// Taps the action: runs it, then closes the snackbar. Does nothing once the snackbar is closed.
        /// </summary>
        public async Task InvokeActionAsync(SnackBarActionOptions action)
        {
            if (!SnackBars.Shown.Contains(this))
                return;

            if (action.Action != null)
                await action.Action();

            if (SnackBars.Close(this))
                _result.TrySetResult(true);
        }

        public void Dismiss()
        {
            if (SnackBars.Close(this))
                _result.TrySetResult(false);
        }
    }
}
