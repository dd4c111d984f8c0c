/*
 * Shows a confirmation naming the external account that was closed. When the view appears it drops
 * the page beneath it, which is the summary screen that pushed it, so going back skips that
 * screen.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class RemoveExternalAccountCongratsViewModel : BaseViewModel<Account>
    {
        protected override string CaptureId => string.Empty;

        public RemoveExternalAccountCongratsViewModel() : base(null)
        {
        }

        public override void Prepare(Account parameter)
            => Account = parameter;

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            NavigationService.RemovePreviousPage();
        }

        /// <summary>
        /// Reads Account.Name, so Prepare must have supplied an account.
        /// </summary>
        public string DetailsText => string.Format(GetText("RemoveExternalAccountCongratsDetails"), Account.Name);

        public Account Account { get; private set; }
    }
}
