/*
 * Carries an input focus change to FormViewModel.OnFormPropertyInputFocusChanged, which validates
 * only when IsFocused is false and PropertyName is non-empty.
 */
using System;

namespace elneLia.ViewModels
{
    public sealed class InputFocusChangedEventArgs
    {
        #region Constructors

        public InputFocusChangedEventArgs(object component, string propertyName, bool isFocused)
        {
            // Only Component is checked; PropertyName may be null or empty.
            Component = component ?? throw new ArgumentNullException(nameof(component));
            PropertyName = propertyName;
            IsFocused = isFocused;
        }

        #endregion

        #region Properties

        public object Component { get; }

        public string PropertyName { get; }

        public bool IsFocused { get; }

        #endregion
    }
}
