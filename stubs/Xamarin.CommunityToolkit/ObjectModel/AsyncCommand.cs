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
        int _executionCount;

        protected BaseAsyncCommand(Func<object, bool> canExecute, bool allowsMultipleExecutions)
        {
            _canExecute = canExecute ?? (_ => true);
            AllowsMultipleExecutions = allowsMultipleExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool AllowsMultipleExecutions { get; }

        public bool IsExecuting => _executionCount > 0;

        public bool CanExecute(object parameter)
            => (AllowsMultipleExecutions || !IsExecuting) && _canExecute(parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        protected async Task RunAsync(Func<Task> execute)
        {
            if (++_executionCount == 1 && !AllowsMultipleExecutions)
                RaiseCanExecuteChanged();
            try
            {
                await execute();
            }
            finally
            {
                if (--_executionCount == 0 && !AllowsMultipleExecutions)
                    RaiseCanExecuteChanged();
            }
        }

        protected abstract Task ExecuteCoreAsync(object parameter);

        async void ICommand.Execute(object parameter) => await ExecuteCoreAsync(parameter);
    }

    public class AsyncCommand : BaseAsyncCommand
    {
        readonly Func<Task> _execute;

        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, bool allowsMultipleExecutions = true)
            : base(canExecute, allowsMultipleExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute, bool allowsMultipleExecutions = true)
            : this(execute, _ => canExecute(), allowsMultipleExecutions)
        {
        }

        public Task ExecuteAsync() => RunAsync(_execute);

        protected override Task ExecuteCoreAsync(object parameter) => ExecuteAsync();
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

        public Task ExecuteAsync(T parameter) => RunAsync(() => _execute(parameter));

        protected override Task ExecuteCoreAsync(object parameter)
        {
            if (parameter is T value)
                return ExecuteAsync(value);
            if (parameter == null && default(T) == null)
                return ExecuteAsync(default);

            throw new InvalidCastException($"The command parameter is a {parameter?.GetType().FullName ?? "null"}, not a {typeof(T).FullName}.");
        }
    }
}
