/*
 * Implements INotifyPropertyChanged and a one-time dispose for view models. SetProperty compares
 * values with the default equality comparer. Only on a real change does it store the value, run an
 * optional callback and raise a notification. Both OnPropertyChanged overloads call the
 * OnPropertyChangedCore hook before the PropertyChanged event. Dispose clears the event's
 * subscribers and calls OnDisposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace elneLia.ViewModels
{
    /// <summary>
    /// Is an abstract base which provides one function to check if a property value has been changed.
    /// If yes, the property value will be updated and a property changed event will be raised.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged, IDisposable
    {
        #region Methods

        /// <summary>
        /// Setting 5 over 5 returns false with no callback and no event. Otherwise onChanged runs
        /// after the field holds the new value but before the event. propertyName defaults to the
        /// calling member's name.
        /// </summary>
        protected bool SetProperty<T>(ref T oldValue, T newValue, Action onChanged = null, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
            {
                return false;
            }

            oldValue = newValue;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The overridable hook runs before the subscribers, so a subclass sees each change first.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            OnPropertyChangedCore(propertyName);
            InvokePropertyChangedEvent(propertyName);
        }

        /// <summary>
        /// Passes the caller's args object through unchanged, so a derived type such as
        /// PropertyValueChangedEventArgs reaches subscribers intact.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs == null)
                throw new ArgumentNullException(nameof(propertyChangedEventArgs));

            OnPropertyChangedCore(propertyChangedEventArgs.PropertyName);
            InvokePropertyChangedEvent(propertyChangedEventArgs);
        }

        protected virtual void OnPropertyChangedCore(string propertyName)
        {

        }

        protected void InvokePropertyChangedEvent(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void InvokePropertyChangedEvent(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs == null)
                throw new ArgumentNullException(nameof(propertyChangedEventArgs));

            PropertyChanged?.Invoke(this, propertyChangedEventArgs);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Describes if the view model has already been disposed.
        /// </summary>
        protected bool IsDisposed { get; private set; } = false;

        protected virtual void OnDisposed()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// IsDisposed makes a second call return at once, so OnDisposed runs a single time. Nulling
        /// PropertyChanged drops all handlers, so later notifications reach no one.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            PropertyChanged = null;
            OnDisposed();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Uses reflection to check that propertyName names a public property of type. A null type
        /// throws ArgumentNullException, a blank name throws ArgumentException, and an unknown name
        /// throws a plain Exception.
        /// </summary>
        internal static void ThrowIfPropertyNotFound(Type type, string propertyName)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentException("The property name must be specified.", nameof(propertyName));
            }

            if (type.GetProperty(propertyName) == null)
            {
                throw new Exception($"{propertyName} is not a public property of type {type.FullName}.");
            }
        }

        #endregion
    }
}
