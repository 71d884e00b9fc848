// Stands in for Xamarin.CommunityToolkit's AsyncCommand and AsyncCommand<T>: ICommands that run a Task. Unless
// multiple executions are allowed, the command can't execute while a run is in progress.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public abstract class BaseAsyncCommand : ICommand
    {
        readonly Func<object, bool> _canExecute;
        readonly bool _allowsMultipleExecutions;
        int _executionCount;

        protected BaseAsyncCommand(Func<object, bool> canExecute, bool allowsMultipleExecutions)
        {
            _canExecute = canExecute ?? (_ => true);
            _allowsMultipleExecutions = allowsMultipleExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
            => (_allowsMultipleExecutions || _executionCount == 0) && _canExecute(parameter);

        protected async Task RunAsync(Func<Task> execute)
        {
            if (++_executionCount == 1 && !_allowsMultipleExecutions)
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            try
            {
                await execute();
            }
            finally
            {
                if (--_executionCount == 0 && !_allowsMultipleExecutions)
                    CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected abstract Task ExecuteCoreAsync(object parameter);

        async void ICommand.Execute(object parameter) => await ExecuteCoreAsync(parameter);
    }

    public class AsyncCommand : BaseAsyncCommand
    {
        readonly Func<Task> _execute;

        /// <summary>
        /// Unlike the library, this stub takes no onException or continueOnCapturedContext
        /// arguments, so its third positional argument is allowsMultipleExecutions.
        /// </summary>
        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, bool allowsMultipleExecutions = true)
            : base(canExecute, allowsMultipleExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        protected override Task ExecuteCoreAsync(object parameter) => RunAsync(_execute);
    }

    public class AsyncCommand<T> : BaseAsyncCommand
    {
        readonly Func<T, Task> _execute;

        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null, bool allowsMultipleExecutions = true)
            : base(canExecute, allowsMultipleExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public AsyncCommand(Func<T, Task> execute, Func<bool> canExecute, bool allowsMultipleExecutions = true)
            : this(execute, _ => canExecute(), allowsMultipleExecutions)
        {
        }

        protected override Task ExecuteCoreAsync(object parameter)
        {
            if (parameter is T value)
                return RunAsync(() => _execute(value));
            if (parameter == null && default(T) == null)
                return RunAsync(() => _execute(default));

            // The library throws its InvalidCommandParameterException for a parameter of the wrong
            // type; this stub throws InvalidCastException.
            throw new InvalidCastException($"The command parameter is a {parameter?.GetType().FullName ?? "null"}, not a {typeof(T).FullName}.");
        }
    }
}
