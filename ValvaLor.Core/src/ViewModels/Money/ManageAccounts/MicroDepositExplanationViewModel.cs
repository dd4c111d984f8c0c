/*
 * Declares a view model with no state or commands beyond its base, and it reports an empty capture
 * id.
 */
namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class MicroDepositExplanationViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public MicroDepositExplanationViewModel() : base() { }
    }
}
