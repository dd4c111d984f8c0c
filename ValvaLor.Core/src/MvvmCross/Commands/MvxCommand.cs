using System;
using System.Windows.Input;
using ValvaLor.Core.Helpers;

namespace MvvmCross.Commands
{
    /// <summary>
    /// Runs a synchronous action. Without concurrent executions a call made while the action
    /// still runs is dropped.
    /// </summary>
    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;
        private readonly bool _allowConcurrentExecutions;

        public MvxCommand(Action execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool IsRunning { get; private set; }

        public bool CanExecute(object parameter) => (_allowConcurrentExecutions || !IsRunning) && (_canExecute?.Invoke() ?? true);

        public void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;

            IsRunning = true;
            try
            {
                _execute();
            }
            finally
            {
                IsRunning = false;
            }
        }

        public void Execute() => Execute(null);

        public void RaiseCanExecuteChanged()
            => ThreadHelper.RunOnUIThread(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
    }

    /// <summary>
    /// Typed form; the parameter is converted to T before the action runs.
    /// </summary>
    public class MvxCommand<T> : IMvxCommand<T>
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute?.Invoke(CommandParameter.To<T>(parameter)) ?? true;

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute(CommandParameter.To<T>(parameter));
        }

        public void RaiseCanExecuteChanged()
            => ThreadHelper.RunOnUIThread(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
    }

    /// <summary>
    /// Turns a bound command parameter into the command's type. Null gives the default of T; a
    /// value of another convertible type (a string from XAML for an int) is changed to T.
    /// </summary>
    internal static class CommandParameter
    {
        public static T To<T>(object parameter)
        {
            if (parameter is T value)
                return value;
            if (parameter == null)
                return default;

            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type.IsEnum)
                return (T)Enum.Parse(type, parameter.ToString());
            return (T)Convert.ChangeType(parameter, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
