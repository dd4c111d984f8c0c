/*
 * Backs a screen with no state or commands of its own, built with null base dependencies.
 */
using MvvmCross.Navigation;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class EnableOverdraftProtectionViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public EnableOverdraftProtectionViewModel() : base(null, null, null, null, false)
        {
        }
    }
}
