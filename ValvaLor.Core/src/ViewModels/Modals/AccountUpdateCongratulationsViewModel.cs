/*
 * Declares a congratulations modal with no capture id that passes null services to its base.
 */
namespace ValvaLor.Core.ViewModels.Modals
{
    public class AccountUpdateCongratulationsViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public AccountUpdateCongratulationsViewModel()
            : base( null, null, null, null, false )
        {
        }
    }
}
