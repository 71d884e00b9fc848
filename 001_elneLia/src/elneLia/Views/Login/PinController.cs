/*
 * Coordinates a row of one-character PIN boxes: it subscribes to each box's text and backspace
 * events, builds the PIN from their text, and runs the Completed callback when the last box
 * completes. A typed digit moves focus to the next box and a non-digit is erased. A box that gains
 * a second character keeps only the one that differs from its old character. A text change
 * matching the clipboard is treated as a paste and spread one character per box, with a flag
 * muting the per-box handling while it writes. Until SetPinEntries is called the list is empty, so
 * GetPin returns an empty string and focus and paste do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Views.Login
{
    public sealed class PinController
    {
        private readonly List<PinEntry> _pinEntries = new List<PinEntry>();

        /// <summary>
        /// Set while PastePin writes the boxes, so the TextChanged events those writes raise are
        /// ignored instead of re-running the paste and advance logic.
        /// </summary>
        private bool _isSettingPastedPin;

        public IReadOnlyList<PinEntry> PinEntries => _pinEntries;
        public Func<Task> Completed { get; set; }

        /// <summary>
        /// Takes the boxes of the PIN in their order and handles their typing, pasting and
        /// backspace; completing the last box raises Completed.
        /// </summary>
        public void SetPinEntries(PinEntry[] pinEntries)
        {
            // Unhooking the previous boxes first means calling this again neither leaves old boxes
            // wired to this controller nor subscribes a reused box twice.
            foreach (var pinEntry in _pinEntries)
            {
                pinEntry.TextChanged -= OnPinEntryTextChanged;
                pinEntry.BackspacePressed -= OnPinEntryBackspacePressed;
                pinEntry.Completed -= OnLastPinEntryCompletedHandler;
            }

            _pinEntries.Clear();
            _pinEntries.AddRange(pinEntries);

            foreach (var pinEntry in _pinEntries)
            {
                pinEntry.TextChanged += OnPinEntryTextChanged;
                pinEntry.BackspacePressed += OnPinEntryBackspacePressed;
            }

            // Only the last box's Completed is hooked, so finishing an earlier box does not fire
            // the callback.
            if (HasPinEntries)
                _pinEntries.Last().Completed += OnLastPinEntryCompletedHandler;
        }

        private async void OnLastPinEntryCompletedHandler(object sender, EventArgs e)
        {
            await OnLastPinEntryCompleted();
        }

        private async Task OnLastPinEntryCompleted()
        {
            if (Completed is not null)
                await Completed();
        }

        private bool HasPinEntries => _pinEntries.Count > 0;

        private int PinLength => _pinEntries.Count;

        public string GetPin()
        {
            string pin = "";

            foreach (var pinEntry in _pinEntries)
            {
                var text = pinEntry.Text;

                // Any empty or blank box makes the whole result empty: boxes "1", "" and "3" give
                // "", not "13", so callers can treat "" as an incomplete PIN.
                if (string.IsNullOrWhiteSpace(text))
                    return "";

                pin += text;
            }

            return pin;
        }

        public void FocusFirstPinEntry()
        {
            if (HasPinEntries)
                _pinEntries[0].Focus();
        }

        private void OnPinEntryBackspacePressed(object sender, EventArgs e)
        {
            if (sender is PinEntry pinEntry)
            {
                var index = _pinEntries.IndexOf(pinEntry);

                // Backspace empties both this box and the one before it, then focuses the earlier
                // one.
                pinEntry.Text = "";

                // For the box at index 3 this gives 2; for index 1 or 0 it gives 0, so backspace
                // in the first box stays on it.
                var previousIndex = index - 1 >= _pinEntries.Count
                    ? 0
                    : index - 1 <= 0
                        ? 0
                        : index - 1;

                var previousPinEntry = _pinEntries.ElementAt(previousIndex);
                previousPinEntry.Text = "";

                previousPinEntry?.Focus();
            }
        }

        private async void OnPinEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            // Changes to empty text, such as those made by Clear or backspace, are ignored, so
            // erasing a box does not cascade.
            if (sender is not PinEntry pinEntry || _isSettingPastedPin || (e.NewTextValue?.Length ?? 0) <= 0)
                return;

            var (isPaste, pasteText) = await EvaluatePaste(e);

            if (isPaste)
                PastePin(pasteText);
            else if (e.NewTextValue.Length == 1)
            {
                var valid = ValidatePinCharacter(e.NewTextValue[0]);

                if (valid)
                {
                    if (!TryFocusNextPinEntry(pinEntry))  // If this is the last pin entry, put the cursor at the front
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            pinEntry.CursorPosition = 0;
                        });
                    }
                }
                else
                    pinEntry.Text = "";
            }
            else if (e.NewTextValue.Length == 2 && e.OldTextValue?.Length == 1)
            {
                pinEntry.Text = GetEffectiveNewCharacter(e.OldTextValue[0], e.NewTextValue[0], e.NewTextValue[1]).ToString();

                Device.BeginInvokeOnMainThread(() =>
                {
                    pinEntry.CursorPosition = 0;
                });
            }
            else if (e.NewTextValue.Length > 2)
                Clear();
            else
                pinEntry.Text = "";
        }

        /// <summary>
        /// With four boxes, an empty box receiving "1234" is a paste when the clipboard is exactly
        /// "1234". A box holding "5" that receives "12345" or "51234" is also a paste when the
        /// clipboard is "1234": the clipboard text is found at index 0 or 1, and the leftover
        /// character at the other end must equal the old "5".
        /// </summary>
        private async Task<(bool isPaste, string pasteText)> EvaluatePaste(TextChangedEventArgs e)
        {
            // Check if the user pasted over all pin existing pin entries
            if (e.NewTextValue?.Length == PinLength)
            {
                var clipboardText = await Clipboard.GetTextAsync();

                if (e.NewTextValue == clipboardText)
                    return (true, clipboardText);
            }

            // Check if the user pasted over a single pin entry
            else if (e.NewTextValue?.Length == PinLength + 1 && e.OldTextValue?.Length == 1)
            {
                var clipboardText = await Clipboard.GetTextAsync();

                if (clipboardText.Length == PinLength)
                {
                    var subStrIndex = e.NewTextValue.IndexOf(clipboardText);

                    if (subStrIndex != -1)
                    {
                        var oldChar = e.OldTextValue[0];
                        var idxToCheckExistingChar = subStrIndex == 0
                            ? e.NewTextValue.Length - 1
                            : 0;

                        var existingChar = e.NewTextValue[idxToCheckExistingChar];

                        if (existingChar == oldChar)
                            return (true, clipboardText);
                    }
                }
            }

            return (false, "");
        }

        /// <summary>
        /// Prefers the first new character that differs from the old one; if both match it, as with
        /// old '3' and new "33", the old character stays.
        /// </summary>
        private char GetEffectiveNewCharacter(char old, char new1, char new2)
        {
            if (new1 != old)
                return new1;

            if (new2 != old)
                return new2;

            return old;
        }

        private bool TryFocusNextPinEntry(PinEntry pinEntry)
        {
            var idx = _pinEntries.IndexOf(pinEntry);

            idx++;

            // Returns false for the last box, which lets the caller move the cursor instead.
            if (idx < PinLength)
            {
                _pinEntries.ElementAt(idx).Focus();
                return true;
            }

            return false;
        }

        private void PastePin(string pin)
        {
            if (!HasPinEntries)
                return;

            // Validation and writing run on the main thread; an invalid paste empties all boxes
            // and focuses the first.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!ValidatePin(pin))
                {
                    Clear();

                    _pinEntries[0].Focus();
                    return;
                }

                _isSettingPastedPin = true;
                try
                {
                    // EvaluatePaste only reports a paste whose text length equals the box count,
                    // so each box gets exactly one character, and focus ends on the last box.
                    foreach (var (pinEntry, idx) in _pinEntries.WithIndex())
                        pinEntry.Text = pin[idx].ToString();

                    _pinEntries.Last().Focus();
                }
                finally
                {
                    // The flag is reset in finally so that a failed write cannot leave later
                    // typing permanently ignored.
                    _isSettingPastedPin = false;
                }
            });
        }

        private bool ValidatePin(string pin)
        {
            if (string.IsNullOrWhiteSpace(pin))
                return false;

            foreach (var digit in pin)
            {
                if (!ValidatePinCharacter(digit))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9.
        /// </summary>
        private bool ValidatePinCharacter(char c)
            => char.IsNumber(c);

        public void Clear()
        {
            foreach (var pinEntry in _pinEntries) 
                pinEntry.Text = "";
        }
    }
}
