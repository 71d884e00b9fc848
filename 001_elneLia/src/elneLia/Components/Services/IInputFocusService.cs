using System;
using elneLia.ViewModels;

namespace elneLia.Components.Services
{
    /// <summary>
    /// Tells listeners when an input of a form gains or loses the focus.
    /// </summary>
    public interface IInputFocusService
    {
        void OnFocusChanged(InputFocusChangedEventArgs e);

        event EventHandler<InputFocusChangedEventArgs> FocusChanged;
    }
}
