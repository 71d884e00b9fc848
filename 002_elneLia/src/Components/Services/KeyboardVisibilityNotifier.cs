/*
 * Infers keyboard visibility from resizes of one element. A focus change reported by the
 * IInputFocusService from DependencyService stores the focus value and the time it happened. A
 * SizeChanged of the element within 150 ms after that raises KeyboardVisibilityChanged with the
 * stored value, true meaning an input is focused. Dispose detaches the focus handler, and later
 * calls return at once.
 */
using elneLia.ViewModels;

using System;
using System.Diagnostics;

using Xamarin.Forms;

namespace elneLia.Components.Services
{
    internal sealed class KeyboardVisibilityNotifier : IKeyboardVisibilityNotifier, IDisposable
    {
        private readonly VisualElement _scrollView;
        private DateTimeOffset? _transitionStart;
        private bool? _isInputFocused;
        private bool _isDisposed;

        public KeyboardVisibilityNotifier(VisualElement resizedElement)
        {
            if (resizedElement == null)
            {
                throw new ArgumentNullException(nameof(resizedElement));
            }

            _scrollView = resizedElement;

            _scrollView.SizeChanged += OnScrollViewSizeChanged;

            var inputFocusService = DependencyService.Get<IInputFocusService>();
            inputFocusService.FocusChanged += OnInputFocusChanged;
        }

        public event Action<bool> KeyboardVisibilityChanged;

        /// <summary>
        /// Calls to this method, including building the message string, are dropped from builds
        /// without the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        private void LogDebug(string message)
        {
            Debug.WriteLine($"{nameof(KeyboardVisibilityNotifier)}::{nameof(OnScrollViewSizeChanged)} {message}");
        }

        private void OnInputFocusChanged(object sender, InputFocusChangedEventArgs e)
        {
            LogDebug($"OnInputFocusChanged [FocusValue: {e.IsFocused}]");

            _isInputFocused = e.IsFocused;

            _transitionStart = DateTimeOffset.Now;
        }

        private void OnScrollViewSizeChanged(object sender, EventArgs e)
        {
            // Example: focus changes at t=0; a resize at 100 ms passes (0 is later than -50 ms)
            // and one at 200 ms does not. Each resize inside the window raises the event again.
            if (_isInputFocused.HasValue &&
                _transitionStart > DateTimeOffset.Now.Subtract(TimeSpan.FromMilliseconds(150)))
            {
                LogDebug($"OnScrollViewSizeChanged [IsInputFocused: {_isInputFocused.Value}]");

                KeyboardVisibilityChanged?.Invoke(_isInputFocused.Value);
            }
        }

        public void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;

            var inputFocusService = DependencyService.Get<IInputFocusService>();
            inputFocusService.FocusChanged -= OnInputFocusChanged;

            GC.SuppressFinalize(this);
        }
    }
}
