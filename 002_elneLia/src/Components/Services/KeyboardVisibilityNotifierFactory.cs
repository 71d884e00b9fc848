/*
 * Creates a KeyboardVisibilityNotifier for an element, rejecting null here before the notifier
 * subscribes to its events; the factory keeps no state.
 */
using System;

using Xamarin.Forms;

namespace elneLia.Components.Services
{
    internal sealed class KeyboardVisibilityNotifierFactory : IKeyboardVisibilityNotifierFactory
    {
        public IKeyboardVisibilityNotifier Create(VisualElement resizedElement)
        {
            if (resizedElement == null)
            {
                throw new ArgumentNullException(nameof(resizedElement));
            }

            return new KeyboardVisibilityNotifier(resizedElement);
        }
    }

}
