/*
 * ContentView that passes keyboard visibility reported through OnKeyboardVisibilityChanged on to
 * its event subscribers; without subscribers nothing happens.
 */
using System;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class KeyboardAwareView : ContentView
    {
        public event Action<bool> KeyboardVisibilityChanged;

        public void OnKeyboardVisibilityChanged(bool isKeyboardVisible)
        {
            KeyboardVisibilityChanged?.Invoke(isKeyboardVisible);
        }
    }
}
