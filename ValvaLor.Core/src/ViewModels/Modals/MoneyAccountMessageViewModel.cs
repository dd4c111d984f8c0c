/*
 * Shows a modal message about a money account, set up entirely by the settings object passed to
 * Prepare. Prepare copies the title and decides whether an action is offered. AccountActionCommand
 * then closes this modal and opens the screen named in the settings. On every appearance the quick
 * actions page is removed from the back stack.
 */
using System;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class MoneyAccountMessageViewModel : BaseViewModel<IMoneyAccountMessageSettings>
    {
        private IMoneyAccountMessageSettings _moneyAccountMessageSettings = new MoneyAccountMessageSettings();
        public bool _hasActionCommand = false;
        private IMvxAsyncCommand _accountActionCommand;

        protected override string CaptureId => string.Empty;

        public IMoneyAccountMessageSettings MoneyAccountMessageSettings
        {
            get => _moneyAccountMessageSettings;
            set => SetProperty(ref _moneyAccountMessageSettings, value);
        }
        public bool HasActionCommand
        {
            get => _hasActionCommand;
            set => SetProperty(ref _hasActionCommand, value);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
        }
        public override void Prepare(IMoneyAccountMessageSettings parameter)
        {
            MoneyAccountMessageSettings = parameter;
            Title = MoneyAccountMessageSettings.Title;
            // True only when the settings name a target screen, so the view can hide the action
            // when there is nothing to open.
            HasActionCommand = MoneyAccountMessageSettings.NavigateToViewModel != null;
        }

        public IMvxAsyncCommand AccountActionCommand => _accountActionCommand ??
            (_accountActionCommand = new MvxAsyncCommand(async () =>
           {
               if (MoneyAccountMessageSettings?.NavigateToViewModel != null)
               {
                   await NavigationService.Close();
                   // The payments screen takes a tab parameter, so it is opened directly on its
                   // external accounts tab; any other type is navigated to without a parameter.
                   if (MoneyAccountMessageSettings?.NavigateToViewModel == typeof(ManagePaymentsViewModel))
                   {
                       await NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.ExternalAccounts);
                   }
                   else
                   {
                       await NavigationService.Navigate(MoneyAccountMessageSettings.NavigateToViewModel);
                   }
               }
           }));
    }
}
