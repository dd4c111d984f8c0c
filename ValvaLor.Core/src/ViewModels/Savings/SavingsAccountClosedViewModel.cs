/*
 * Shows the result of closing a savings account. Prepare copies the account and its unavailability
 * date into bindable properties, taking them from the ClosedAccountDetails that the confirm screen
 * builds.
 */
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.ViewModels.Savings
{
    public class SavingsAccountClosedViewModel : BaseViewModel<ClosedAccountDetails>
    {
        private Account _account;

        private DateTime _lastDayAccountIsVisible;

        public SavingsAccountClosedViewModel() : base(null, false)
        {
        }

        protected override string CaptureId => "";

        public Account Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        public DateTime LastDayAccountIsVisible
        {
            get => _lastDayAccountIsVisible;
            set => SetProperty(ref _lastDayAccountIsVisible, value);
        }
        public override void Prepare(ClosedAccountDetails parameter)
        {
            // Uses the setters so that change notifications fire. The parameter must not be null,
            // because it is dereferenced without a check.
            Account = parameter.Account;
            LastDayAccountIsVisible = parameter.AccountUnavailabilityDate;
        }
    }


}
