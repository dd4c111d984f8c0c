/*
 * Declares a parameterless command that also reports whether it is running.
 */
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand
        : ICommand
    {
        bool IsRunning { get; }

        void RaiseCanExecuteChanged();

        void Execute();
    }
}
