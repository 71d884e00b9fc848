/*
 * Carries which form component and property had its error state changed, and the new state. The
 * constructor rejects a null component and a blank property name.
 */
using System;

namespace elneLia.ViewModels
{
    public sealed class FormComponentHasErrorsChangedEventArgs
    {
        public FormComponentHasErrorsChangedEventArgs(object component, string propertyName, bool hasErrors)
        {
            if (component == null)
            {
                throw new ArgumentNullException(nameof(component));
            }
            // Whitespace-only names are rejected as well as empty ones.
            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentException("The property name is required.", nameof(propertyName));
            }

            Component = component;
            PropertyName = propertyName;
            HasErrors = hasErrors;
        }

        public object Component { get; }

        public string PropertyName { get; }

        public bool HasErrors { get; }
    }
}
