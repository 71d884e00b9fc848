/*
 * Relays input focus changes: OnFocusChanged raises FocusChanged with the given arguments and does
 * nothing without subscribers.
 */
using System;
using elneLia.Utils;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Components.Services
{
    public sealed class InputFocusService : IInputFocusService
    {
        public void OnFocusChanged(InputFocusChangedEventArgs e)
        {
            FocusChanged?.Invoke(this, e);
        }

        public event EventHandler<InputFocusChangedEventArgs> FocusChanged;
    }
}
