/*
 * A view model with no dependencies: every base constructor argument is null or false, and its
 * capture id is empty.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class AboutSharedAccountsViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public AboutSharedAccountsViewModel()
            : base(null, null, null, null, false)
        {
        }
    }
}
