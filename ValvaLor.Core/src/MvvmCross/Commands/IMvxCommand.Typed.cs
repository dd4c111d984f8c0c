/*
 * Declares a typed-parameter command that can tell views to recheck CanExecute.
 */
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand<T>
        : ICommand
    {
        void RaiseCanExecuteChanged();
    }
}
