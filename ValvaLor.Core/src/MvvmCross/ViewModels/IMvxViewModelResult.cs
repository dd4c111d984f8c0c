using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// A view model that hands a result back when it closes.
    /// </summary>
    public interface IMvxViewModelResult<TResult> : IMvxViewModel
    {
        TaskCompletionSource<object> CloseCompletionSource { get; set; }
    }
}
