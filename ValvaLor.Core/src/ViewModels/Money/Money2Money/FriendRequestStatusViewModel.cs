/*
 * Shows the outcome of a friend request as a (FriendRequest, MoneyMessageCode) pair given to
 * Prepare. The message code picks the header, the message and the main button. An active request
 * offers a send-money flow; any other code offers to text the friend the request link. Back, and
 * the end of the link flow, return to ManageFriendsViewModel and remove the invite pages from the
 * history.
 */
using System.Collections.Generic;
using MvvmCross.Commands;

using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using static ValvaLor.Core.Helpers.ApiMessageCodes;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class FriendRequestStatusViewModel : BaseViewModel<(FriendRequest, MoneyMessageCode)>
    {
        protected override string CaptureId => string.Empty;

        readonly IContactService _contactService;
        readonly IDialogs _dialogs;
        readonly IAccountModel _accountModel;
        MoneyMessageCode _responseCode;
        FriendRequest _friend;
        IMvxAsyncCommand _sendLinkCommand;
        IMvxAsyncCommand _sendMoneyCommand;
        IMvxAsyncCommand _backCommand;

        public FriendRequestStatusViewModel(IContactService contactService, IDialogs dialogs, IAccountModel accountModel)
        {
            _contactService = contactService;
            _dialogs = dialogs;
            _accountModel = accountModel;
        }

        public string Header
        {
            get
            {
                // Only the two request-found codes have their own texts; any other code, including
                // a plain success, falls through to the generic header and message.
                switch (_responseCode)
                {
                    case MoneyMessageCode.ActiveRequestFound:
                        return GetText("ActiveRequestHeader");

                    case MoneyMessageCode.PendingRequestFound:
                        return GetText("PendingRequestHeader");

                    default:
                        return GetText("Header");
                }
            }
        }

        public string Message
        {
            get
            {
                switch (_responseCode)
                {
                    case MoneyMessageCode.ActiveRequestFound:
                        // Only the active case puts the friend's nickname into the localized
                        // template, so that template must contain a {0} placeholder.
                        return string.Format(GetText("ActiveMessage"), _friend.Nickname);

                    case MoneyMessageCode.PendingRequestFound:
                        return GetText("PendingMessage");

                    default:
                        return GetText("Message");
                }
            }
        }

        public bool ActiveRequestFound => ( _responseCode == MoneyMessageCode.ActiveRequestFound);

        public string CtaButtonText => (ActiveRequestFound) ? GetText("SendMoneyButton") : GetText("SendLinkButton");

        /// <summary>
        /// Picked again on every read from the same code that chooses CtaButtonText, so the label
        /// and the action always match.
        /// </summary>
        public IMvxAsyncCommand CtaButtonCommand => (ActiveRequestFound) ? SendMoneyCommand : SendLinkCommand;

        public IMvxAsyncCommand SendLinkCommand
        {
            get
            {
                _sendLinkCommand = _sendLinkCommand ?? new MvxAsyncCommand(async () =>
                {
                    // The link is added directly after the localized body text, so any space or
                    // separator has to be part of that text.
                    var smsBody = GetText("M2MShared", "SendPersonalLinkBody") + _friend.RequestLink;
                    // The SMS goes only to the single number stored on the request.
                    await _contactService.SendSms(smsBody, new List<string> { _friend.Number });
                    // After the SMS step, the same back flow runs, so sending a link ends on the
                    // manage-friends screen.
                    await _backCommand.ExecuteAsync();
                });

                return _sendLinkCommand;
            }
        }

        public IMvxAsyncCommand SendMoneyCommand
        {
            get
            {
                // The primary checking account is fetched when the button is pressed, not in
                // Prepare, and is passed as the send-money screen's parameter.
                _sendMoneyCommand = _sendMoneyCommand ?? new MvxAsyncCommand(async () =>
                {
                    var primaryChecking = await _accountModel.GetPrimaryCheckingAccount(false);
                    await NavigationService.Navigate<SendMoneyViewModel, Account>(primaryChecking);
                });

                return _sendMoneyCommand;
            }
        }

        public override IMvxAsyncCommand BackCommand
        {
            get
            {
                _backCommand = _backCommand ?? new MvxAsyncCommand(async () =>
                {
                    // The history is cleaned only after the back navigation has completed. The
                    // four removals take out this page and the invite and get-started pages, so
                    // the invite flow cannot be reached again with Back.
                    await NavigationService.BackNavigate<ManageFriendsViewModel>();
                    NavigationService.RemovePreviousPage(typeof(FriendRequestStatusViewModel));
                    NavigationService.RemovePreviousPage(typeof(InviteFriendsFormViewModel));
                    NavigationService.RemovePreviousPage(typeof(InviteFriendsSourceViewModel));
                    NavigationService.RemovePreviousPage(typeof(M2MGetStartedViewModel));
                });
                return _backCommand;
            }
        }
        public override void Prepare((FriendRequest, MoneyMessageCode) parameter)
        {
            // Only stores the values and raises nothing, so the texts must first be read after
            // Prepare.
            _responseCode = parameter.Item2;
            _friend = parameter.Item1;
        }
    }
}
