/*
 * Shows detail text naming an account passed in through navigation, then closes back through the
 * stack. Prepare stores the account and a parent type, and DetailText reads the account's Name, so
 * it needs Prepare first. CloseCommand works in a fixed order. It first removes the page beneath
 * this one, then removes the ExternalTransferLinkAccountViewModel page with a presentation hint,
 * and only then closes itself.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Presenters.Hints;
using System;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class VerifyMicroDepositCongratulationsViewModel : BaseViewModel<(IAccount Account, System.Type ParentVmType)>
    {

        private IAccount _account;
        private System.Type _parentVmType;

        protected override string CaptureId => "managePayees.managePayments.verifyExternal";

        public override void ViewAppearing()
        {
            base.ViewAppearing();
        }
        
        public override void Prepare((IAccount Account, System.Type ParentVmType) parameter)
        {
            _account = parameter.Account;
            _parentVmType = parameter.ParentVmType;
        }

        public string DetailText => string.Format(GetText("VerifyMicrodepositsCongratulationsDetail"), _account.Name);

        public IMvxAsyncCommand CloseCommand => new MvxAsyncCommand(async () =>
        {
            // go back to manage accounts and remove previous view models
            NavigationService.RemovePreviousPage();
            await NavigationService.ChangePresentation(new MvxRemovePresentationHint(typeof(ExternalTransferLinkAccountViewModel)));
            // go back and remove previous page in the stack
            await NavigationService.Close();
        });
        
        public VerifyMicroDepositCongratulationsViewModel() : base(null, false)
        {
        }
    }
}
