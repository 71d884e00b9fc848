/*
 * Extends the standard property-changed args with the old and new values as objects. It can then
 * pass through ObservableObject.OnPropertyChanged(PropertyChangedEventArgs) to subscribers that
 * cast it.
 */
using System.ComponentModel;

namespace elneLia.ViewModels
{
    /// <summary>
    /// Represents event data for property value changed events.
    /// </summary>
    public sealed class PropertyValueChangedEventArgs : PropertyChangedEventArgs
    {
        #region Constructors

        /// <summary>
        /// Both values are stored exactly as given; either may be null.
        /// </summary>
        public PropertyValueChangedEventArgs(string propertyName, object oldValue, object newValue) : base(propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        #endregion

        #region Properties

        public object OldValue { get; }

        public object NewValue { get; }

        #endregion
    }
}
