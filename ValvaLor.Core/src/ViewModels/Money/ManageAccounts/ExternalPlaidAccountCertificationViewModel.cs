/*
 * Screen model with no members beyond an empty capture id. Its constructor passes null for all
 * four base arguments.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class ExternalPlaidAccountCertificationViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public ExternalPlaidAccountCertificationViewModel() : base(null, null, null, null)
        {
        }
    }
}
