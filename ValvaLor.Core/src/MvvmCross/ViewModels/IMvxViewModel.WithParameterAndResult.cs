/*
 * Declares a view model that takes a parameter; TResult only marks the result type.
 */
namespace MvvmCross.ViewModels
{
    public interface IMvxViewModel<TParameter, TResult>
    {
        void Prepare(TParameter parameter);
    }
}
