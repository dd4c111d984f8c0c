using System;
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// Standard MVVM ViewModel interface
    /// </summary>
    public interface IMvxViewModel
    {
        /// <summary>
        /// Standard MVVM Init pattern
        /// </summary>
        /// <returns>Task</returns>
        Task Initialize();

        /// <summary>
        /// Unique identifier of object
        /// </summary>
        Guid Id { get; }
    }
}
