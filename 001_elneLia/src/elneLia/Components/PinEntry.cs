/*
 * Configures an entry for masked numeric PIN input with no clear button or text prediction, and
 * keeps its cursor pinned at position 0. Other code calls OnBackspacePressed to raise
 * BackspacePressed.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class PinEntry : AppEntry
    {
        public PinEntry()
        {
            IsPassword = true;
            Keyboard = Keyboard.Numeric;
            ClearButtonVisibility = ClearButtonVisibility.Never;
            IsTextPredictionEnabled = false;
        }

        /// <inheritdoc />
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Resetting to 0 raises this notification again with CursorPosition 0, and the != 0
            // test ends that second pass.
            if (propertyName == nameof(CursorPosition) && CursorPosition != 0)
            {
                CursorPosition = 0;
            }
        }

        #region BackSpacePressed EventHandler

        public event EventHandler BackspacePressed;
        public void OnBackspacePressed()
        {
            // Handlers receive null event args.
            BackspacePressed?.Invoke(this, null);
        }

        #endregion
    }
}
