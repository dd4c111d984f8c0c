/*
 * Shows details of one sent or received shared-account invite. Heading, CreateDate and
 * InviteStatus have no storage of their own; each is recomputed from the invite and localized
 * texts on every read. The AccountInvite setter therefore raises their change notifications
 * itself. WithdrawInviteCommand passes the invite to the withdrawal confirmation screen.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Models;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class ManageInvitationViewModel : BaseViewModel<AccountInvite>
    {
        /// <summary>
        /// Two-digit month and day with a four-digit year. A custom format's "/" is replaced by the
        /// current culture's date separator.
        /// </summary>
        private const string DateFormatString = "MM/dd/yyyy";

        private AccountInvite _accountInvite;

        private IMvxAsyncCommand _withdrawInviteCommand;

        protected override string CaptureId => string.Empty;

        public AccountInvite AccountInvite
        {
            get => _accountInvite;
            set
            {
                // These notifications are raised even when SetProperty finds the value unchanged,
                // because its result is ignored. ShowSenderInfo is not included in them.
                SetProperty(ref _accountInvite, value);
                OnPropertyChanged(nameof(Heading));
                OnPropertyChanged(nameof(CreateDate));
                OnPropertyChanged(nameof(InviteStatus));
            }
        }

        public string Heading
        {
            get
            {
                // Any invitation type other than Sent or Received yields an empty heading. Like
                // the other computed properties, this throws while AccountInvite is null.
                switch (AccountInvite.InvitationType)
                {
                    case SharedAccountInvitationType.Sent:
                        return GetText("SentHeadingLabel");
                    case SharedAccountInvitationType.Received:
                        return GetText("ReceivedHeadingLabel");
                    default:
                        return "";
                }
            }
        }

        public string CreateDate
        {
            get
            {
                // Every account type other than Savings is labelled with the checking-account
                // name. The DateLabel text takes the type name as {0} and the formatted creation
                // date as {1}.
                var inviteType = (AccountInvite.AccountType == AccountType.Savings) ? GetText("SavingsAccountName") : GetText("CheckingAccountName");
                var date = AccountInvite.CreateDate.ToString(DateFormatString);
                return string.Format(GetText("DateLabel"), inviteType, date);
            }
        }

        public string InviteStatus
        {
            get
            {
                // Withdrawn and Cancelled share one text. Expired picks its sent or received text
                // by invitation type and shows UpdateDate. Approval-pending shows the sender's
                // legal first name. Any other status yields an empty string.
                switch (AccountInvite.InvitationStatus)
                {
                    case SharedAccountInvitationStatus.Pending:
                        return GetText("StatusSentPending");
                    case SharedAccountInvitationStatus.Declined:
                        return GetDeclinedStatus();
                    case SharedAccountInvitationStatus.Withdrawn:
                        return GetWithdrawnOrCancelledStatus();
                    case SharedAccountInvitationStatus.Cancelled:
                        return GetWithdrawnOrCancelledStatus();
                    case SharedAccountInvitationStatus.Expired:
                        return AccountInvite.InvitationType == SharedAccountInvitationType.Sent ? string.Format(GetText("StatusSentExpired"), AccountInvite.UpdateDate.ToString(DateFormatString)) : string.Format(GetText("StatusReceivedExpired"), AccountInvite.UpdateDate.ToString(DateFormatString));
                    case SharedAccountInvitationStatus.AppPersonApprovalPending:
                        return string.Format(GetText("StatusPendingApproval"), AccountInvite.Sender.LegalFirstName);
                    default:
                        return "";
                }
            }
        }

        public bool ShowSenderInfo
        {
            get
            {
                bool showSenderInfo = false;

                // This is true only for a received invite that is not withdrawn or cancelled. The
                // exception is a declined invite whose last update was made by the sender. For
                // example, a received invite declined by the recipient gives true, the same invite
                // declined by the sender gives false, and any sent invite gives false.
                if (AccountInvite.InvitationType == SharedAccountInvitationType.Received && (AccountInvite.InvitationStatus != SharedAccountInvitationStatus.Withdrawn && AccountInvite.InvitationStatus != SharedAccountInvitationStatus.Cancelled))
                {
                    if (AccountInvite.InvitationStatus == SharedAccountInvitationStatus.Declined && AccountInvite.LastUpdatedByPersonId == AccountInvite.Sender.PersonId)
                    {
                        showSenderInfo = false;
                    }
                    else
                    {
                        showSenderInfo = true;
                    }
                }
                return showSenderInfo;
            }
        }

        public IMvxAsyncCommand WithdrawInviteCommand => (
            _withdrawInviteCommand ?? (_withdrawInviteCommand = new MvxAsyncCommand(async () => {

                await NavigationService.Navigate<SharedAccountsInviteWithdrawnConfirmationViewModel, AccountInvite>(AccountInvite);
            })
        ));

        public ManageInvitationViewModel()
        {
        }

        public override void Prepare(AccountInvite parameter)
        {
            AccountInvite = parameter;
        }

        private string GetWithdrawnOrCancelledStatus()
        {
            // The received variant has an extra argument: the sender's phone last four goes into
            // {0}, and the date moves to {1}.
            return AccountInvite.InvitationType == SharedAccountInvitationType.Sent
                ? string.Format(GetText("StatusSentWithdrawn"), AccountInvite.UpdateDate.ToString(DateFormatString))
                : string.Format(GetText("StatusReceivedWithdrawn"), AccountInvite.Sender.PhoneNumberLastFour, AccountInvite.UpdateDate.ToString(DateFormatString));
        }

        private string GetDeclinedStatus()
        {
            var status = "";
            // The text is chosen by invitation type and by whether the sender made the last
            // update. Only the received invite declined by the sender includes the sender's phone
            // last four.
            if (AccountInvite.InvitationType == SharedAccountInvitationType.Sent)
            {
                if (AccountInvite.LastUpdatedByPersonId == AccountInvite.Sender.PersonId)
                {
                    status = string.Format(GetText("StatusReceivedDeclined"), AccountInvite.UpdateDate.ToString(DateFormatString));
                }
                else
                {
                    status = string.Format(GetText("StatusSentDeclined"), AccountInvite.UpdateDate.ToString(DateFormatString));
                }
            }
            else
            {
                if (AccountInvite.LastUpdatedByPersonId == AccountInvite.Sender.PersonId)
                {
                    status = string.Format(GetText("StatusReceivedSenderDeclined"), AccountInvite.Sender.PhoneNumberLastFour, AccountInvite.UpdateDate.ToString(DateFormatString));
                }
                else
                {
                    status = string.Format(GetText("StatusReceivedDeclined"), AccountInvite.UpdateDate.ToString(DateFormatString));
                }
            }
            return status;
        }
    }
}
