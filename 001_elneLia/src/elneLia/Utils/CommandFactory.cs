using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Utils
{
    /// <summary>
    /// Allows creating <see cref="ICommandEx"/> instances that automatically update their execution state based on the
    /// <see cref="BaseViewModel.IsBusy"/> and <see cref="BaseViewModel.IsIdle"/> properties of the current 
    /// <see cref="BaseViewModel"/> (likely <see cref="BaseViewModel.RootPage"/> page.
    /// </summary>
    public static class CommandFactory
    {
        /// <summary>
        /// Creates a new <see cref="ICommandEx"/> instance and observes the given owning view model. This allows the given view model
        /// to decide on the CanExecute call whether it is in state IsBusy or IsIdle. In case the owning view model raises the 
        /// PropertyChanged for IsBusy or IsIdle the underlying command is raised to update the <see cref="ICommand.CanExecute"/> state.
        /// 
        /// If the user calls <see cref="ICommandEx.ChangeCanExecute"/>, the command is raised as well.
        /// </summary>
        /// <param name="owner">the owning view model</param>
        /// <param name="execute">the lambda implementation of the <see cref="ICommand.Execute"/> call.</param>
        /// <param name="canExecute">if supplied the underlying command changes to false during the <see cref="ViewModelCommand{T}.CanExecute(object)"/> call.</param>
        /// <param name="dependsOnProps">optional property name(s) of the view model that the command depends on (in addition to <see cref="BaseViewModel.IsBusy"/> and <see cref="BaseViewModel.IsIdle"/>)</param>
        public static ICommandEx Create(BaseViewModel owner, Action execute, Func<bool> canExecute = null, string[] dependsOnProps = null)
        {
            if (owner == null)
                throw new ArgumentNullException(nameof(owner));

            if (execute == null)
                throw new ArgumentNullException(nameof(execute));

            // A missing predicate becomes an always-true one, so CanExecute depends only on the
            // parameter type check.
            return new ViewModelCommand<object>(owner, execute, canExecute ?? (() => true), dependsOnProps);
        }

        public static ICommandEx Create<T>(BaseViewModel owner, Action<T> execute, Func<T, bool> canExecute = null, string[] dependsOnProps = null)
        {
            if (owner == null)
                throw new ArgumentNullException(nameof(owner));

            if (execute == null)
                throw new ArgumentNullException(nameof(execute));

            return new ViewModelCommand<T>(owner, execute, canExecute ?? (_ => true), dependsOnProps);
        }

        /// <summary>
        /// This class acts as an <see cref="ICommand"/> and inspects the owning <see cref="BaseViewModel"/> and its children
        /// (like <see cref="BaseViewModel.Services"/>) to decide whether the command will run. The CanRun property combines the current IsBusy state of the
        /// owning view model with a custom predicate given by the constructor.
        /// </summary>
        sealed class ViewModelCommand<T>
             : ICommandEx
        {
            readonly BaseViewModel _owner;
            readonly string[] _dependsOnProps;

            readonly Func<T, bool> _canExecute;
            readonly Action<T> _execute;
            /// <summary>
            /// Listeners of CanExecuteChanged are held weakly, so bound views can be collected
            /// without unsubscribing.
            /// </summary>
            readonly WeakEventManager _weakEventManager = new WeakEventManager();

            public ViewModelCommand(BaseViewModel owner, Action execute, Func<bool> canExecute, string[] dependsOnProps = null)
            {
                _owner = owner;

                _execute = _ =>
                {
                    owner.OnCommandExecuting(this);
                    execute();
                };

                // The parameterless predicate ignores the argument; any valid parameter (including
                // null for object) is accepted.
                _canExecute = _ => canExecute();

                if (dependsOnProps?.Length > 0)
                    _dependsOnProps = dependsOnProps;

                // The command subscribes to the owner strongly, so the owner keeps every command
                // it created alive for its own lifetime.
                _owner.PropertyChanged += OnOwnerPropertyChanged;
            }

            public ViewModelCommand(BaseViewModel owner, Action<T> execute, Func<T, bool> canExecute, string[] dependsOnProps = null)
            {
                _owner = owner;

                _execute = x =>
                {
                    owner.OnCommandExecuting(this);
                    execute(x);
                };

                _canExecute = x => canExecute(x);

                if (dependsOnProps?.Length > 0)
                    _dependsOnProps = dependsOnProps;

                _owner.PropertyChanged += OnOwnerPropertyChanged;
            }

            /// <summary>
            /// A parameter of the wrong type makes CanExecute false instead of throwing an
            /// InvalidCastException in the cast.
            /// </summary>
            public bool CanExecute(object parameter)
                => _canExecute == null || (IsValidParameter(parameter) && _canExecute((T)parameter));

            public event EventHandler CanExecuteChanged
            {
                add => _weakEventManager.AddEventHandler(value);
                remove => _weakEventManager.RemoveEventHandler(value);
            }

            /// <summary>
            /// A wrong-typed parameter is silently ignored rather than executed or thrown on.
            /// </summary>
            public void Execute(object parameter)
            {
                if (IsValidParameter(parameter))
                    _execute((T)parameter);
            }

            public void ChangeCanExecute()
            {
                _weakEventManager.HandleEvent(this, EventArgs.Empty, nameof(CanExecuteChanged));
            }

            void OnOwnerPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Re-evaluation runs for IsBusy, IsIdle and any property listed in dependsOnProps;
                // other property changes are ignored.
                if (e.PropertyName == nameof(_owner.IsBusy) || e.PropertyName == nameof(_owner.IsIdle) || 
                    _dependsOnProps?.Contains(e.PropertyName) == true)
                    ChangeCanExecute();
            }

            /// <summary>
            /// Null is valid only when T can hold it: a Nullable&lt;&gt; or a reference type. For
            /// example, null is rejected for int but accepted for int? or string.
            /// </summary>
            static bool IsValidParameter(object o)
            {
                if (o != null)
                    return o is T;

                var type = typeof(T);
                if (Nullable.GetUnderlyingType(type) != null)
                    return true;

                return !type.GetTypeInfo().IsValueType;
            }
        }
    }
}
