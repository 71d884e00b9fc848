// Stands in for the screen Xamarin.CommunityToolkit draws its snackbars on: the snackbars shown now, for a renderer
// to show and to tap an action on. A snackbar closes when an action was tapped (result true), when it is dismissed
// or when its duration has passed (result false).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views.Options;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public static class SnackBars
    {
        static readonly object Lock = new object();
        static readonly List<ShownSnackBar> Current = new List<ShownSnackBar>();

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

        internal static ShownSnackBar Show(SnackBarOptions options)
        {
            var snackBar = new ShownSnackBar(options);
            lock (Lock)
                Current.Add(snackBar);

            _ = Task.Delay(options.Duration).ContinueWith(_ => snackBar.Dismiss(), TaskScheduler.Default);

            return snackBar;
        }

        internal static bool Close(ShownSnackBar snackBar)
        {
            lock (Lock)
                return Current.Remove(snackBar);
        }
    }

    public sealed class ShownSnackBar
    {
        readonly TaskCompletionSource<bool> _result = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        internal ShownSnackBar(SnackBarOptions options)
        {
            Message = options.MessageOptions?.Message;
            Actions = (options.Actions ?? Enumerable.Empty<SnackBarActionOptions>()).ToList();
        }

        public string Message { get; }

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
