/*
 * Provides base classes for root tab view models, with no load capture id, a TabAppeared hook that
 * does nothing by default, and a generic variant whose Prepare ignores its parameter.
 */
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels
{
    public class RootTabBaseViewModel : BaseViewModel
    {        
        protected override string CaptureId => "";

        public virtual Task TabAppeared()
        {
            return Task.CompletedTask;
        }
    }

    public class RootTabBaseViewModel<TParameter> : RootTabBaseViewModel, IMvxViewModel<TParameter>
    {
        public virtual void Prepare(TParameter parameter)
        {
        }
    }
}
