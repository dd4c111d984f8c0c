/*
 * Runs asynchronous work as commands that report whether they can start again. The base class
 * counts executions in progress. Run raises CanExecuteChanged when that count leaves or returns to
 * zero, and CanStart refuses a new start while one runs unless concurrent runs were allowed. The
 * plain and typed commands add an optional predicate and send Execute through ExecuteAsync, which
 * checks CanExecute first.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;

namespace MvvmCross.Commands
{
    /// <summary>
    /// Shared running state of the async commands. Without concurrent executions a call made while
    /// one still runs is dropped, so a double tap starts the work once.
    /// </summary>
    public abstract class MvxAsyncCommandBase
    {
        private readonly bool _allowConcurrentExecutions;
        /// <summary>
        /// Counts the Run calls that have not yet finished.
        /// </summary>
        private int _running;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions)
        {
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool IsRunning => _running > 0;

        protected bool CanStart => _allowConcurrentExecutions || !IsRunning;

        protected async Task Run(Func<Task> work)
        {
            _running++;
            // The event is raised only on the change from 0 to 1 and from 1 to 0. Three
            // overlapping runs with concurrency allowed therefore raise it twice in all.
            if (_running == 1) RaiseCanExecuteChanged();
            try
            {
                await work();
            }
            finally
            {
                // This sits in finally so the count falls even when the work throws; the exception
                // still reaches the awaiting caller.
                _running--;
                if (_running == 0) RaiseCanExecuteChanged();
            }
        }

        public void RaiseCanExecuteChanged()
            => ThreadHelper.RunOnUIThread(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => CanStart && (_canExecute?.Invoke() ?? true);

        public Task ExecuteAsync() => ExecuteAsync(null);

        /// <summary>
        /// A refused call returns a completed task, so the caller cannot tell it from work that
        /// finished.
        /// </summary>
        public Task ExecuteAsync(object parameter)
            => CanExecute(parameter) ? Run(_execute) : Task.CompletedTask;

        /// <summary>
        /// Handlers such as taps get no task back from this; ExecuteAsync is the form that can be
        /// awaited.
        /// </summary>
        public async void Execute(object parameter) => await ExecuteAsync(parameter);

        public void Execute() => Execute(null);
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => CanStart && (_canExecute?.Invoke(CommandParameter.To<T>(parameter)) ?? true);

        /// <summary>
        /// The typed parameter reaches CanExecute as object and passes through
        /// CommandParameter.To&lt;T&gt; before the predicate sees it.
        /// </summary>
        public Task ExecuteAsync(T parameter)
            => CanExecute(parameter) ? Run(() => _execute(parameter)) : Task.CompletedTask;

        public async void Execute(object parameter) => await ExecuteAsync(CommandParameter.To<T>(parameter));
    }
}
