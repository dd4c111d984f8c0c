/*
 * Shows who still has to give final approval, taking that person's name as the navigation
 * parameter. The name fills the localized sub-heading, and setting it raises a change for that
 * label so a bound view refreshes. Back leaves the flow for the root tabs.
 */
using System;
using System.Net.Http;
using MvvmCross.Commands;
using ValvaLor.Api.Responses;
using MvvmCross.Presenters.Hints;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    /// <summary>
    /// Tells the user that the named person must give final approval.
    /// </summary>
    public class SharedAccountsNextStepsPendingFinalApprovalViewModel : BaseViewModel<string>
    {
        string _sharedPersonName;
        IMvxAsyncCommand _fundNowCommand;
        IMvxAsyncCommand _backCommand;
        /// <summary>
        /// Sets the name through the property so SubHeading1Label updates as well.
        /// </summary>
        public override void Prepare(string parameter) => SharedPersonName = parameter;

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Formats the localized template with the stored name; before Prepare runs the name is
        /// null, which string.Format writes as empty text.
        /// </summary>
        public string SubHeading1Label => string.Format(GetText(nameof(SubHeading1Label)), _sharedPersonName);

        public string SharedPersonName
        {
            get => _sharedPersonName;
            set
            {
                SetProperty(ref _sharedPersonName, value);
                RaisePropertyChanged(nameof(SubHeading1Label));
            }
        }

        public IMvxAsyncCommand FundNowCommand => _fundNowCommand ?? (_fundNowCommand = new MvxAsyncCommand(async () =>
        {
        }));

        /// <summary>
        /// Goes to the root tabs rather than back to the terms screen that navigated here.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            await NavigationService.BackNavigate<RootTabbedViewModel>()
        ));

        public SharedAccountsNextStepsPendingFinalApprovalViewModel() : base(null, false) {}
    }
}
