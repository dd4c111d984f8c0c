/*
 * Backs a confirmation screen whose body text names an account request passed in through
 * navigation. Prepare takes the request and a parent view model type from the navigation tuple.
 * BodyString inserts the request's AssignedName into the localized body template, so it must not
 * be read before Prepare has run.
 */
using ValvaLor.Core.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Diagnostics.Contracts;
using ValvaLor.Shared.Contracts.Api;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class MicroDepositConfirmationViewModel : BaseViewModel<(AddAccountRequest Account, Type ParentVmType)>
    {
        private AddAccountRequest _account;
        private Type _parentVmType;

        public MicroDepositConfirmationViewModel(IMvxNavigationService navigationService) : base(null, false)
        {
        }
        
        public override void Prepare((AddAccountRequest Account, System.Type ParentVmType) parameter)
        {
            _account = parameter.Account;
            _parentVmType = parameter.ParentVmType;
        }

        protected override string CaptureId => string.Empty;

        public string BodyString => string.Format(GetText("ManagePaymentsMicrodepositConfirmationBody1"), _account.AssignedName);
    }
}
