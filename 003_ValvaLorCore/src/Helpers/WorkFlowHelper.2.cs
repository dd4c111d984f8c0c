using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.Helpers
{
    // WorkFlowHelper's account pickers and CUINavigate: they open screens that wait on other folders (the pickers' view models read the dashboard's texts; CUINavigate opens perks, settings, payees, account details, direct deposit) and come in with them.
    public partial class WorkFlowHelper
    {
        public async Task<(Account, Account, AccountSelectionType)> SelectSourceMultiAccount(
            IMvxNavigationService navigationService,
            AccountType[] filterType,
            bool verifiedOnly,
            string titleKey,
            string heroTextKey,
            string heroHighlightKey,
            string headingKey,
            Func<string, string, string> getText)
        {
            var data = await navigationService
                             .Navigate<AccountMultiSelectionViewModel, AccountSelectionModel, (Account, Account,
                                 AccountSelectionType)>(
                                 new AccountSelectionModel
                                 {
                                     Title = getText.Invoke(ResourceKey, titleKey),
                                     HeroText = getText.Invoke(ResourceKey, heroTextKey),
                                     HeroHighlight = getText.Invoke(
                                         ResourceKey, heroHighlightKey),
                                     Heading = getText.Invoke(ResourceKey, headingKey),
                                     AccountTypeFilter = filterType,
                                     VerifiedOnly = verifiedOnly
                                 });
            return data;
        }

        public async Task<(Account fromAccount, Account toAccount)> SelectSourceAccount(
            IMvxNavigationService navigationService,
            AccountType[] filterType,
            bool verifiedOnly,
            string titleKey,
            string heroTextKey,
            string heroHighlightKey,
            string headingKey,
            Func<string, string, string> getText)
        {
            var data = await navigationService
                             .Navigate<AccountSelectionViewModel, AccountSelectionModel, (Account, Account)>(
                                 new AccountSelectionModel
                                 {
                                     Title = getText.Invoke(ResourceKey, titleKey),
                                     HeroText = getText.Invoke(ResourceKey, heroTextKey),
                                     HeroHighlight = getText.Invoke(
                                         ResourceKey, heroHighlightKey),
                                     Heading = getText.Invoke(ResourceKey, headingKey),
                                     AccountTypeFilter = filterType,
                                     VerifiedOnly = verifiedOnly
                                 });
            return data;
        }

        public async Task<(Account, Account)> SelectDestAccount(
            IMvxNavigationService navigationService,
            AccountType[] filterType,
            bool verifiedOnly,
            long? previouslySelectedAccountId,
            string titleKey,
            string heroTextKey,
            string heroHighlightKey,
            string headingKey,
            Func<string, string, string> getText)
        {
            var data = await navigationService
                             .Navigate<AccountSelectionViewModel, AccountSelectionModel, (Account,
                                 Account)>(
                                 new AccountSelectionModel
                                 {
                                     Title = getText.Invoke(ResourceKey, titleKey),
                                     HeroText = getText.Invoke(ResourceKey, heroTextKey),
                                     HeroHighlight = getText.Invoke(ResourceKey, heroHighlightKey),
                                     Heading = getText.Invoke(ResourceKey, headingKey),
                                     AccountTypeFilter = filterType,
                                     VerifiedOnly = verifiedOnly,
                                     PreviouslySelectedAccountId =
                                         previouslySelectedAccountId
                                 });

            return data;
        }

        /// <summary>
        /// Routes a notification action to its screen. Unknown types do nothing, and Redirect opens
        /// redirectUrl as given.
        /// </summary>
        public async Task CUINavigate(
            NotificationOptionType typeId,
            IAccountModel accountService,
            IMvxNavigationService navigationService,
            IPerksModel perksModel,
            IDialogs userDialogs,
            IUserModel userModel,
            IMvxTextProvider textProvider,
            ILocationExplanationViewModelService locationExplanationViewModelService,
            DisplayAccount primaryDisplayAccount,
            IPlatformService platformService,
            string redirectUrl,
            ILogService logService,
            IClickSwitchModel clickSwitchModel,
            string ddNavSource = "")
        {
            switch (typeId)
            {
                case NotificationOptionType.SeeCards:
                    await navigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.MyCard));
                    break;
                case NotificationOptionType.Redirect:
                    platformService.OpenUri(redirectUrl);
                    break;
                case NotificationOptionType.AddMoney:
                    await navigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                    break;
                case NotificationOptionType.DirectDeposit:
                    // The source is spliced into a JSON string without escaping, so a quote in
                    // ddNavSource produces invalid JSON.
                    logService.LogCommand(this, "nav.directDeposit", $"{{\"source\": \"{ddNavSource}\"}}", FunctionalLoggingEventType.clicked);
                    await ClickSwitchMixin.DirectDepositQuickNavigate(this, navigationService, userDialogs, clickSwitchModel, logService, string.Empty);
                    break;
                case NotificationOptionType.ManagePayments:
                    await navigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.Payees);
                    break;
                case NotificationOptionType.Move:
                    await navigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Move));
                    break;
                case NotificationOptionType.BillPay:
                    PersonResponse person = await userModel.GetPerson();
                    // Bill pay opens only for a trusted person who came back with OK. Untrusted
                    // people are prompted to activate a debit card first, and a failed lookup
                    // shows the generic error.
                    if (person?.StatusCode == HttpStatusCode.OK)
                    {
                        if (person.IsTrusted)
                        {
                            await navigationService
                                .Navigate<MoveMoneyBillPayWorkflowViewModel,
                                    BillPayWorkflowModel>(new BillPayWorkflowModel());
                        }
                        else
                        {
                            await RDCHelper.ConfirmActivateDebitCard(navigationService);
                        }
                    }
                    else
                    {
                        await logService.ShowError(this, string.Empty,
                                person, ErrorType.CUINavigateBillPay_GetPersonFail, "Shared", "GenericAPIError");
                    }
                    break;
                case NotificationOptionType.NavMyPayee:
                    await navigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.Payees);
                    // The payees tab is pushed first so that going back from the add-payee screen
                    // lands on the payee list.
                    await navigationService.Navigate<AddPayeeViewModel, AccountPayeeContainer>(new AccountPayeeContainer());
                    break;
                case NotificationOptionType.YourPerks:
                    await navigationService
                        .Navigate<PerksDashboardViewModel, PerkType>(PerkType.AutoPay);
                    break;
                case NotificationOptionType.HighYieldSavings:
                    // Unregistered users are sent to the primary account details instead, and
                    // nothing happens when no primary account is given.
                    if (perksModel.IsRegistered)
                    {
                        await navigationService
                            .Navigate<PerksDashboardViewModel, PerkType>(PerkType.APY);
                    }
                    else
                    {
                        if (primaryDisplayAccount != null)
                        {
                            await navigationService.Navigate<AccountDetailsViewModel, DisplayAccount>(
                                primaryDisplayAccount);
                        }
                    }

                    break;
                case NotificationOptionType.NavAdditionalPerks:
                    await navigationService.Navigate<PerksDashboardViewModel>();
                    break;
                case NotificationOptionType.NavAtmLocator:
                    await locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.ATMLocator);
                    break;
                case NotificationOptionType.NavCashDepositLocator:
                    await locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.CashDepositLocator);
                    break;
                case NotificationOptionType.NavAccountDetail:
                    if (primaryDisplayAccount != null)
                    {
                        await navigationService.Navigate<AccountDetailsViewModel, DisplayAccount>(
                            primaryDisplayAccount);
                    }

                    break;
                case NotificationOptionType.NavSettings:
                    await navigationService.Navigate<NotificationSettingsViewModel>();
                    break;
                case NotificationOptionType.NavGetMoreMoney:
                    await navigationService.Navigate<GetMoreMoneyViewModel>();
                    break;
                default:
                    break;
            }
        }
    }
}
