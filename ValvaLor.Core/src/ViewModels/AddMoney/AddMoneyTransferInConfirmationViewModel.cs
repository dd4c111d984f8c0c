/*
 * Supplies a confirmation screen with an Amount that is always 60.21, and builds its base with
 * null services and false.
 */
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.AddMoney
{
    public class AddMoneyTransferInConfirmationViewModel : BaseViewModel
    {
        public double Amount => 60.21;

        protected override string CaptureId => string.Empty;

        public AddMoneyTransferInConfirmationViewModel(IMvxNavigationService navigationService) : base(null, null, null, null, false)
        {

        }
    }
}
