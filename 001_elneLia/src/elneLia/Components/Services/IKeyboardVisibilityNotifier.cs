using System;

namespace elneLia.Components.Services
{
    /// <summary>
    /// Reports whether the on-screen keyboard was shown (true) or hidden (false).
    /// </summary>
    public interface IKeyboardVisibilityNotifier
    {
        event Action<bool> KeyboardVisibilityChanged;
    }
}
