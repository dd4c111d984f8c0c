/*
 * Receives an accounts response through Prepare and, when RoutingAccountNumberCommand runs, passes
 * that same response on unchanged to the routing and account number screen.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.AddMoney
{
    public class TransferFromAnotherBankViewModel : BaseViewModel<AccountsResponse>
    {
        #region Properties

        protected override string CaptureId => string.Empty;

        #endregion

        #region Fields

        AccountsResponse _accountResponse = null;

        #endregion

        #region Constructor

        public TransferFromAnotherBankViewModel() : base(null, false) { }

        /// <summary>
        /// Stores the parameter; if Prepare has not run, the command navigates with a null
        /// response.
        /// </summary>
        public override void Prepare(AccountsResponse parameter)
        {
            _accountResponse = parameter;
        }

        #endregion

        #region Commands

        private IMvxAsyncCommand _routingAccountNumberCommand;
        /// <summary>
        /// Built on first read and cached, so views binding to it always get the same command.
        /// </summary>
        public IMvxAsyncCommand RoutingAccountNumberCommand => _routingAccountNumberCommand ?? (_routingAccountNumberCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<RoutingAndAccountNumberViewModel, AccountsResponse>(_accountResponse);
        }));

        #endregion Commands
    }
}
