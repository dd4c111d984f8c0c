/*
 * Screen model with no behavior beyond its capture id. The parameter given to Prepare is ignored.
 */
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class ExternalAccountCertificationViewModel : BaseViewModel<ExternalAccountCertificationViewModel>
    {
        protected override string CaptureId => "managePayees.linkExternal.accountCertificationModal";

        public override void Prepare(ExternalAccountCertificationViewModel parameter)
        {
        }

        public ExternalAccountCertificationViewModel() : base(null, false)
        {
        }
    }
}
