/*
 * Declares command contracts whose execution returns a Task, so callers can await it, in untyped
 * and typed-parameter forms.
 */
using System.Threading.Tasks;

namespace MvvmCross.Commands
{
    public interface IMvxAsyncCommand
        : IMvxCommand
    {
        Task ExecuteAsync();
        Task ExecuteAsync(object parameter);
    }

    public interface IMvxAsyncCommand<T>
        : IMvxCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }
}
