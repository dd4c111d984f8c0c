/*
 * Models one shared-account invitation for display, turning its direction (sent or received) and
 * status into a subheader, status texts and flags that decide which actions the view offers. The
 * data properties are filled first, then Init is called. Init dispatches on direction and status
 * to one private routine that sets the display properties from localized texts. Several routines
 * read Nickname or Sender, so those must be set before Init for the matching states. Changes to
 * the status or to the accept flag raise a change notice for ShowSeparator, which depends on both.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Models
{
    public class AccountInvite : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Source of localized texts; every lookup goes through GetText under the
        /// SharedAccountInvite section.
        /// </summary>
        protected readonly IMvxTextProvider _textProvider;

        public long InvitationId { get; set; }
        public SharedAccountInvitationPerson Sender { get; set; }
        public SharedAccountInvitationPerson Recipient { get; set; }
        public string Nickname { get; set; }
        public string PhoneNumber { get; set; }
        public SharedAccountInvitationType InvitationType { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime CreateDate { get; set; }
        public AccountType AccountType { get; set; }
        public long? AccountId { get; set; }
        public int? DisplayThresholdDays { get; set; }
        /// <summary>
        /// Empty when DisplayThresholdDays is null; for example, 7 gives "7". The result fills the
        /// VisibleForLabel template.
        /// </summary>
        public string VisibleForDays => DisplayThresholdDays?.ToString() ?? ""; 
        public IEnumerable<AccountInviteRecord> Records { get; set; }
        public int LastUpdatedByPersonId { get; set; }

        private string _subHeader;
        public string SubHeader
        {
            get => _subHeader;
            set => SetProperty(ref _subHeader, value);
        }

        private SharedAccountInvitationStatus _invitationStatus;
        public SharedAccountInvitationStatus InvitationStatus
        {
            get => _invitationStatus;
            // Sets the field directly, then notifies ShowSeparator, which reads this status.
            set
            {
                _invitationStatus = value;
                OnPropertyChanged(nameof(ShowSeparator));
            }
        }

        private string _invitationStatusDescription;
        public string InvitationStatusDescription
        {
            get => _invitationStatusDescription;
            set => SetProperty(ref _invitationStatusDescription, value);
        }

        private bool _canAcceptInvite;
        public bool CanAcceptInvite
        {
            get => _canAcceptInvite;
            set 
            {
                // Also notifies ShowSeparator, since its value depends on this flag.
                SetProperty(ref _canAcceptInvite, value);
                OnPropertyChanged(nameof(ShowSeparator));
            }
        }

        /// <summary>
        /// Computed on read with no change notice of its own; true only for a sent invitation that
        /// is still pending.
        /// </summary>
        public bool CanWithdrawInvite => InvitationStatus == SharedAccountInvitationStatus.Pending && InvitationType == SharedAccountInvitationType.Sent;

        private bool _canApproveInvite;
        public bool CanApproveInvite
        {
            get => _canApproveInvite;
            set => SetProperty(ref _canApproveInvite, value);
        }

        private string _acceptDescription;
        public string AcceptDescription
        {
            get => _acceptDescription;
            set => SetProperty(ref _acceptDescription, value);
        }

        private string _approveDescription = string.Empty;
        public string ApproveDescription
        {
            get => _approveDescription;
            set => SetProperty(ref _approveDescription, value);
        }

        private string _convertedStatusDescription = string.Empty;
        public string ConvertedStatusDescription
        {
            get => _convertedStatusDescription;
            set => SetProperty(ref _convertedStatusDescription, value);
        }

        private bool _canViewDetails;
        public bool CanViewDetails
        {
            get => _canViewDetails;
            set => SetProperty(ref _canViewDetails, value);
        }

        private bool _showInvite;
        public bool ShowInvite
        {
            get => _showInvite;
            set => SetProperty(ref _showInvite, value);
        }

        /// <summary>
        /// Hidden while the invite can be accepted or once it is approved. For example, a sent
        /// PendingFinalApproval invite sets CanAcceptInvite to true, so it shows no separator.
        /// </summary>
        public bool ShowSeparator => !CanAcceptInvite && InvitationStatus != SharedAccountInvitationStatus.Approved;

        /// <summary>
        /// True whenever AccountId has a value. For sent invites awaiting final approval and for
        /// sent approved invites, this changes the subheader; for the former it also decides
        /// whether approval is offered.
        /// </summary>
        public bool IsConvertingIndividualAccount => AccountId != null;
        
        /// <summary>
        /// Uses the given provider when one is passed, else the one registered in the container.
        /// </summary>
        public AccountInvite(IMvxTextProvider textProvider = null)
        {
            _textProvider = textProvider ?? Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        }

        /// <summary>
        /// Call this after the data properties are set. It reads InvitationType and
        /// InvitationStatus, and, depending on the state, Nickname, Sender, VisibleForDays,
        /// LastUpdatedByPersonId and AccountId. An invitation type other than Sent or Received, or
        /// a status with no case, leaves every display property unchanged.
        /// </summary>
        public void Init()
        {
            if (InvitationType == SharedAccountInvitationType.Sent)
            {
                switch (InvitationStatus)
                {
                    case SharedAccountInvitationStatus.Pending:
                        InitSentPending();
                        break;
                    case SharedAccountInvitationStatus.Declined:
                        InitSentDeclined();
                        break;
                    case SharedAccountInvitationStatus.Withdrawn:
                    // Withdrawn and Canceled share one display.
                    case SharedAccountInvitationStatus.Canceled:
                        InitSentWithdrawn();
                        break;
                    case SharedAccountInvitationStatus.Expired:
                        InitSentExpired();
                        break;
                    case SharedAccountInvitationStatus.PendingFinalApproval:
                        InitSentPendingFinalApproval();
                        break;
                    case SharedAccountInvitationStatus.Approved:
                        InitSentApproved();
                        break;
                    case SharedAccountInvitationStatus.Completed:
                        InitSentCompleted();
                        break;
                }
            }
            else if (InvitationType == SharedAccountInvitationType.Received)
            {
                switch (InvitationStatus)
                {
                    case SharedAccountInvitationStatus.Pending:
                        InitReceivedPending();
                        break;
                    case SharedAccountInvitationStatus.PendingFinalApproval:
                        InitReceivedPendingFinalApproval();
                        break;
                    case SharedAccountInvitationStatus.Declined:
                        InitReceivedDeclined();
                        break;
                    case SharedAccountInvitationStatus.Withdrawn:
                    case SharedAccountInvitationStatus.Canceled:
                        InitReceivedWithdrawn();
                        break;
                    case SharedAccountInvitationStatus.Expired:
                        InitReceivedExpired();
                        break;
                    case SharedAccountInvitationStatus.Approved:
                        InitReceivedApproved();
                        break;
                    case SharedAccountInvitationStatus.Completed:
                        InitReceivedCompleted();
                        break;
                }
            }
        }

        /// <summary>
        /// Nickname is uppercased for both status texts, so it must be non-null here. The sent
        /// pending case shows no subheader but allows viewing details.
        /// </summary>
        private void InitSentPending()
        {
            SubHeader = string.Empty;
            InvitationStatusDescription = string.Format(GetText("SharedStatusSentPending"), Nickname.ToUpper());
            CanAcceptInvite = false;
            CanApproveInvite = false;
            CanViewDetails = true;
            ShowInvite = true;
            ConvertedStatusDescription = string.Format(GetText("ConvertedAccountSentPending"), Nickname.ToUpper());
        }

        /// <summary>
        /// When the last update came from the sender, the "you declined" texts are used; otherwise
        /// the texts name the recipient's nickname. Sender must be non-null.
        /// </summary>
        private void InitSentDeclined()
        {
            SubHeader = string.Format(GetText("VisibleForLabel"), VisibleForDays);
            if (LastUpdatedByPersonId == Sender.PersonId)
            {
                InvitationStatusDescription = GetText("SharedStatusInviteYouDeclined");
                ConvertedStatusDescription = string.Format(GetText("ConvertedAccountSentYouDeclined"), Nickname.ToUpper());
            }
            else
            {
                InvitationStatusDescription = string.Format(GetText("SharedStatusInviteDeclined"), Nickname.ToUpper());
                ConvertedStatusDescription = string.Format(GetText("ConvertedAccountSentDeclined"), Nickname.ToUpper());
            }
            CanAcceptInvite = false;
            CanViewDetails = true;
            CanApproveInvite = false;
            ShowInvite = true;
        }

        private void InitSentWithdrawn()
        {
            SubHeader = string.Format(GetText("VisibleForLabel"), VisibleForDays);
            InvitationStatusDescription = string.Format(GetText("SharedStatusInviteWithdrawn"), Nickname.ToUpper());
            CanAcceptInvite = false;
            CanViewDetails = true;
            CanApproveInvite = false;
            ShowInvite = true;
            ConvertedStatusDescription = string.Format(GetText("ConvertedAccountSentWithdrawn"), Nickname.ToUpper());
        }

        private void InitSentExpired()
        {
            SubHeader = string.Format(GetText("VisibleForLabel"), VisibleForDays);
            InvitationStatusDescription = string.Format(GetText("SharedStatusInviteExpired"), Nickname.ToUpper());
            CanAcceptInvite = false;
            CanViewDetails = true;
            CanApproveInvite = false;
            ShowInvite = true;
            ConvertedStatusDescription = string.Format(GetText("ConvertedAccountSentExpired"), Nickname.ToUpper());
        }

        /// <summary>
        /// Offers activation to the sender, with Nickname inserted without uppercasing. For a
        /// converting account the subheader is empty and approval is also offered; otherwise the
        /// co-owner label shows and approval stays off. ConvertedStatusDescription is not touched
        /// in this state.
        /// </summary>
        private void InitSentPendingFinalApproval()
        {
            SubHeader = IsConvertingIndividualAccount ? string.Empty : GetText("CoOwnerApproveLabel");
            CanAcceptInvite = true;
            AcceptDescription = string.Format(GetText("ActivateAccount"), Nickname);
            InvitationStatusDescription = string.Empty;
            CanViewDetails = false;
            ShowInvite = true;
            CanApproveInvite = IsConvertingIndividualAccount;
            ApproveDescription = string.Format(GetText("ApproveSharedAccount"), Nickname);
        }

        /// <summary>
        /// Sets only the subheader, the converted text and two flags; the accept and approve flags
        /// keep whatever values they held before, false on a fresh instance.
        /// </summary>
        private void InitSentApproved()
        {
            SubHeader = IsConvertingIndividualAccount ? string.Empty : GetText("SharedStatusInviteApproved");
            ConvertedStatusDescription = GetText("SharedStatusInviteApproved");
            CanViewDetails = false;
            ShowInvite = true;
        }

        /// <summary>
        /// Completed invites are hidden and nothing else is set.
        /// </summary>
        private void InitSentCompleted()
        {
            ShowInvite = false;
        }

        /// <summary>
        /// The recipient can accept; the subheader names the sender by preferred name, so Sender
        /// must be non-null.
        /// </summary>
        private void InitReceivedPending()
        {
            SubHeader = string.Format(GetText("InvitedLabel"), Sender.PreferredName);
            CanAcceptInvite = true;
            AcceptDescription = GetText("AcceptInvite");
            InvitationStatusDescription = string.Empty;
            CanViewDetails = false;
            CanApproveInvite = false;
            ShowInvite = true;
        }

        /// <summary>
        /// The recipient sees a status naming the sender in upper case but has no accept or approve
        /// action.
        /// </summary>
        private void InitReceivedPendingFinalApproval()
        {
            SubHeader = string.Empty;
            CanAcceptInvite = false;
            InvitationStatusDescription = string.Format(GetText("SharedStatusInvitePendingApproval"), Sender.PreferredName.ToUpper());
            CanViewDetails = true;
            CanApproveInvite = false;
            ShowInvite = true;
        }

        /// <summary>
        /// The reverse of the sent case: a last update by the sender yields the text naming the
        /// sender, otherwise the "you declined" text shows.
        /// </summary>
        private void InitReceivedDeclined()
        {
            SubHeader = string.Format(GetText("VisibleForLabel"), VisibleForDays);
            CanAcceptInvite = false;
            if (LastUpdatedByPersonId == Sender.PersonId)
            {
                InvitationStatusDescription = string.Format(GetText("SharedStatusInviteReceivedDeclined"), Sender.PreferredName.ToUpper());
            }
            else
            {
                InvitationStatusDescription = GetText("SharedStatusInviteYouDeclined");
            }
            CanViewDetails = true;
            CanApproveInvite = false;
            ShowInvite = true;
        }

        private void InitReceivedWithdrawn()
        {
            SubHeader = string.Format(GetText("VisibleForLabel"), VisibleForDays);
            CanAcceptInvite = false;
            InvitationStatusDescription = string.Format(GetText("SharedStatusInviteReceivedWithdrawn"), Sender.PreferredName.ToUpper());
            CanViewDetails = true;
            CanApproveInvite = false;
            ShowInvite = true;
        }

        private void InitReceivedExpired()
        {
            SubHeader = string.Format(GetText("VisibleForLabel"), VisibleForDays);
            CanAcceptInvite = false;
            InvitationStatusDescription = string.Format(GetText("SharedStatusInviteReceivedExpired"), Sender.PreferredName.ToUpper());
            CanViewDetails = true;
            CanApproveInvite = false;
            ShowInvite = true;
        }

        /// <summary>
        /// Unlike the sent case, the subheader always shows the approved text, whatever AccountId
        /// holds.
        /// </summary>
        private void InitReceivedApproved()
        {
            SubHeader = GetText("SharedStatusInviteApproved");
            ConvertedStatusDescription = GetText("SharedStatusInviteApproved");
            CanViewDetails = false;
            ShowInvite = true;
        }

        private void InitReceivedCompleted()
        {
            ShowInvite = false;
        }

        /// <summary>
        /// Looks up the key in the SharedAccountInvite section; for example, "AcceptInvite" reads
        /// that section's AcceptInvite entry.
        /// </summary>
        private string GetText(string key) => _textProvider.GetText("SharedAccountInvite", key);
    }
}
