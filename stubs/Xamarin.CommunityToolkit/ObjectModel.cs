// Stand-in for Xamarin.CommunityToolkit.ObjectModel's AsyncCommand and IAsyncCommand.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
    }

    public class AsyncCommand : IAsyncCommand
    {
        readonly Func<Task> _execute;
        readonly Func<object, bool> _canExecute;

        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute ?? (_ => true);
        }

        /// <summary>
        /// This stub drops the handlers; the toolkit's AsyncCommand keeps and raises them.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => _canExecute(parameter);

        public Task ExecuteAsync() => _execute();


        public async void Execute(object parameter) => await ExecuteAsync();
    }
}
