using ValvaLor.Api.Enums;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross;
using MvvmCross.Commands;
using ValvaLor.Core.Models;
using MvvmCross.Navigation;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

namespace ValvaLor.Core.Controls
{
    public partial class SharedAccountInviteControl : ContentView
    {
        /// <summary>
        /// Resolved from the IoC container on every access rather than held in a field.
        /// </summary>
        private IMvxNavigationService _navigationService => Mvx.IoCProvider.Resolve<IMvxNavigationService>();

        /// <summary>
        /// One-way, so the control only reads the list; the XAML repeater binds to it through the
        /// control's own x:Reference name.
        /// </summary>
        public static readonly BindableProperty SharedAccountInvitesProperty = BindableProperty.Create(nameof(SharedAccountInvites), typeof(IList<AccountInvite>), typeof(SharedAccountInviteControl), null, BindingMode.OneWay);
        public IList<AccountInvite> SharedAccountInvites
        {
            get => (IList<AccountInvite>)GetValue(SharedAccountInvitesProperty);
            set => SetValue(SharedAccountInvitesProperty, value);
        }

        public IMvxAsyncCommand<AccountInvite> ViewManageInvitationCommand
        {
            get
            {
                // Created on first access and reused afterwards, so every card's tap recognizer
                // binds to the same command instance.
                return _viewManageInvitationCommand ??= new MvxAsyncCommand<AccountInvite>(async (account) =>
                {
                    await _navigationService.Navigate<ManageInvitationViewModel, AccountInvite>(account);
                });
            }
        }

        private IMvxAsyncCommand<AccountInvite> _viewManageInvitationCommand;

        public IMvxAsyncCommand<AccountInvite> RemoveCommand
        {
            get
            {
                return _removeCommand ??= new MvxAsyncCommand<AccountInvite>(async (account) =>
                {
                });
            }
        }

        private IMvxAsyncCommand<AccountInvite> _removeCommand;

        public IMvxAsyncCommand<AccountInvite> AcceptInviteCommand
        {
            get
            {
                return _acceptInviteCommand ??= new MvxAsyncCommand<AccountInvite>(async (account) =>
                {
                    // Invites pending final approval go to final approval and pending ones to accept/decline; any
                    // other status is ignored, so tapping does nothing.
                    if (account.InvitationStatus == SharedAccountInvitationStatus.PendingFinalApproval)
                        await _navigationService.Navigate<SharedAccountsInviteFinalApprovalViewModel, AccountInvite>(account);
                    else if (account.InvitationStatus == SharedAccountInvitationStatus.Pending)
                        await _navigationService.Navigate<SharedAccountsAcceptOrDeclineInviteViewModel, AccountInvite>(account);
                });
            }
        }

        private IMvxAsyncCommand<AccountInvite> _acceptInviteCommand;

        public SharedAccountInviteControl()
        {
            // Builds the XAML tree, including the cards whose tap commands bind back to this
            // control's properties.
            InitializeComponent();
        }
    }
}
