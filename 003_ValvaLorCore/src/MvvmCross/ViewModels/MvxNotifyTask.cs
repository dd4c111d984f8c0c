using System;
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Watches a task for bindings: IsCompleted and IsNotCompleted are raised when it ends, so a
    /// loading view shows until then. A fault stays on Task and is not rethrown.
    /// </summary>
    public sealed class MvxNotifyTask : MvxNotifyPropertyChanged
    {
        private MvxNotifyTask(Task task)
        {
            Task = task;
            if (!task.IsCompleted)
                _ = Watch(task);
        }

        public static MvxNotifyTask Create(Func<Task> asyncAction) => new MvxNotifyTask(asyncAction());

        public Task Task { get; }

        public bool IsCompleted => Task.IsCompleted;

        public bool IsNotCompleted => !Task.IsCompleted;

        private async Task Watch(Task task)
        {
            try
            {
                await task;
            }
            catch
            {
            }

            RaisePropertyChanged(nameof(IsCompleted));
            RaisePropertyChanged(nameof(IsNotCompleted));
        }
    }
}
