/*
 * Hosts a payments screen whose selected tab comes from the navigation parameter. Prepare only
 * stores the tab, and ViewAppeared applies it after pruning finished account-linking pages from
 * the back stack. Back navigation also drops the external transfer link page, and leaving the view
 * clears the account model's cached payees.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Modals;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class ManagePaymentsViewModel : BaseViewModel<ManagePaymentsTab>
    {
        readonly IAccountModel _accountModel;
        protected override string CaptureId => "managePayees.viewAll";

        ManagePaymentsTab _parameter;
        ManagePaymentsTab _currentTab;

        public ManagePaymentsViewModel(IAccountModel accountModel) : base(){ _accountModel = accountModel; }

        /// <summary>
        /// Only stores the tab here, because CurrentTab is assigned later in ViewAppeared, once the
        /// view exists to receive the change notification.
        /// </summary>
        public override void Prepare(ManagePaymentsTab parameter)
        {
            _parameter = parameter;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Dropping the cached payees response when the view disappears means a later visit
            // cannot reuse payees cached during this one.
            _accountModel.ClearCachedPayeesResponse();
        }

        public override void OnBackNavigated()
        {
            base.OnBackNavigated();
            // Removing this page after going back keeps a later back step from landing on the
            // link-account page again.
            NavigationService.RemovePreviousPage(typeof(ExternalTransferLinkAccountViewModel));

        }
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // These removals run on every appearance, so going back from this screen skips the
            // verification, selection, connection, failure and timeout pages of the linking flow.
            NavigationService.RemovePreviousPage(typeof(AccountVerifiedCongratulationsViewModel));
            NavigationService.RemovePreviousPage(typeof(AccountMultiSelectionViewModel));
            NavigationService.RemovePreviousPage(typeof(ViewModels.MoveMoney.MoveMoneyTransferExWorkflowViewModel));
            NavigationService.RemovePreviousPage(typeof(ConnectingYourBankAccountsViewModel));
            NavigationService.RemovePreviousPage(typeof(VerifyAccountFailedViewModel));
            NavigationService.RemovePreviousPage(typeof(AccountLinkingTimeoutViewModel));
            
            // Reapplies the stored parameter on each appearance, which resets any tab the user
            // picked before the view last disappeared.
            CurrentTab = _parameter;
        }
        
        public ManagePaymentsTab CurrentTab
        {
            get => _currentTab;
            set => SetProperty(ref _currentTab, value, nameof(CurrentTab));
        }
    }
}
