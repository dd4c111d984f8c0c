/*
 * Shows the account and routing numbers of the account passed in. It offers commands that open
 * Cash App, PayPal or Venmo through the external-link screen, or switch to the My Card tab. Copy
 * actions are logged through CopyPerformed with fixed log keys exposed as properties. After
 * navigation, the money-to-money introduction page is removed from the back stack.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.ViewModels.MoveMoney
{
    public class MoveMoneyP2PTransferViewModel : BaseViewModel<Account>
    {
        protected override string CaptureId => String.Empty;
        private Account _account;
        public bool IsPrimaryAccount = true;
        public Account Account {
            get { return this._account; }
            set {
                // Dependent notifications are raised only when SetProperty reports a real change.
                // "Type" is raised by string because this class has no member of that name.
                if(this.SetProperty(ref this._account, value)){
                    this.RaisePropertyChanged(nameof(this.AccountNumber));
                    this.RaisePropertyChanged(nameof(this.RoutingNumber));
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        /// <summary>
        /// Both numbers read straight from the current account and return null when there is none.
        /// </summary>
        public string AccountNumber {
            get { return this._account?.AccountNumber; }
        }
        public string RoutingNumber {
            get { return this._account?.RoutingNumber; }
        }
        /// <summary>
        /// The view gets these keys from the view model and passes them back to CopyPerformed.
        /// </summary>
        public string CopyAccountLogText { get { return "sendMoney.copyAccount"; } }
        public string CopyRoutingLogText { get { return "sendMoney.copyRouting"; } }

        public override void Prepare(Account parameter)
        {
            this.Account = parameter;
        }

        /// <summary>
        /// Each get returns a new delegate. It logs a loaded event for the key it receives and
        /// contains no await, so its task finishes synchronously.
        /// </summary>
        public Func<string, Task> CopyPerformed => async (logValue) => {
            this.LogCommand(logValue, null, FunctionalLoggingEventType.loaded); 
        };
        
        IMvxAsyncCommand _openCashAppCommand;
        /// <summary>
        /// Created once on first access. It logs the click, then navigates with an empty Url;
        /// ExternalApp is the only field that tells the three app commands apart, apart from their
        /// titles.
        /// </summary>
        public IMvxAsyncCommand OpenCashAppCommand => this._openCashAppCommand ?? (this._openCashAppCommand = new MvxAsyncCommand(async () => {
            LogCommand("sendMoney.cashApp", null, FunctionalLoggingEventType.clicked);

            await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel
            {
                AppName = GetText("AppName"),
                Url = string.Empty,
                OpenExternalTitle = GetText("CashApp"),
                ExternalApp = ExternalApps.CashApp
            });
        }));

        public IMvxAsyncCommand _openPayPalCommand;
        /// <summary>
        /// Same pattern as the Cash App command, with PayPal's title and app value.
        /// </summary>
        public IMvxAsyncCommand OpenPayPalCommand => this._openPayPalCommand ?? (this._openPayPalCommand = new MvxAsyncCommand(async () => {
            LogCommand("sendMoney.payPal", null, FunctionalLoggingEventType.clicked);

            await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel
            {
                AppName = GetText("AppName"),
                Url = string.Empty,
                OpenExternalTitle = GetText("PayPal"),
                ExternalApp = ExternalApps.PayPal
            });
        }));

        IMvxAsyncCommand _openVenmoCommand;
        /// <summary>
        /// Same pattern again, for Venmo.
        /// </summary>
        public IMvxAsyncCommand OpenVenmoCommand => this._openVenmoCommand ?? (this._openVenmoCommand = new MvxAsyncCommand(async () => {
            LogCommand("sendMoney.venmo", null, FunctionalLoggingEventType.clicked);

            await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel
            {
                AppName = GetText("AppName"),
                Url = string.Empty,
                OpenExternalTitle = GetText("Venmo"),
                ExternalApp = ExternalApps.Venmo
            });
        }));

        IMvxAsyncCommand _navigateToMyCardsCommand;
        public IMvxAsyncCommand NavigateToMyCardsCommand => this._navigateToMyCardsCommand ?? (this._navigateToMyCardsCommand = new MvxAsyncCommand(async () => {
            // The root tab is switched to My Card before the back navigation, so the user lands on
            // that tab when returning to the root view.
            await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
            await NavigationService.BackNavigate<RootTabbedViewModel>();
        }));

        public override void OnNavigated()
        {
            base.OnNavigated();
            // Dropping the introduction page means going back from this screen does not return to
            // it.
            this.NavigationService.RemovePreviousPage(typeof(M2MIntroductionViewModel));
        }
    }
}
