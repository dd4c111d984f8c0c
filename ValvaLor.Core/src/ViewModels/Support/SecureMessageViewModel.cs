/*
 * Loads the signed-in contact's support incidents each time the view appears and groups them for
 * display. The contact lookup yields a RightNowId, which feeds the incidents query. Each incident
 * becomes a DisplayIncident and is sorted newest-first into an in-progress group or a closed
 * group, and empty groups are dropped. DisplayIncident splits attachment and message counts
 * between the contact and support by comparing id strings, and it derives a status from the newest
 * thread. Commands navigate to composing a message or to an incident's comments.
 */
using System.Net;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.RightNow;
using MvvmCross.Commands;
using System.Linq;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.ViewModels.Support
{
    public class SecureMessageViewModel : BaseViewModel<object>
    {
        private readonly IDialogs _userDialogs;
        private readonly IRightNowModel _rightNowModel;

        private IMvxAsyncCommand _newMessageCommand;
        private IMvxAsyncCommand<DisplayIncident> _viewCommand;
        private IList<MessageGroup> _messages;

        protected override string CaptureId => string.Empty;

        public SecureMessageViewModel(IDialogs userDialogs, IRightNowModel rightNowModel) : base(null, false)
        {
            _userDialogs = userDialogs;
            _rightNowModel = rightNowModel;
        }

        /// <summary>
        /// The parameter is ignored, because all data is fetched in ViewAppeared instead.
        /// </summary>
        public override void Prepare(object parameter)
        {
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            try
            {
                // The loading indicator is shown inside the try so the finally hides it even when
                // a request throws.
                _userDialogs.ShowLoading();

                var contact = await _rightNowModel.GetContact();
                // Only an OK contact is cast to RightNowContact. NotFound is treated silently, and
                // Messages keeps its previous value.
                if (contact.StatusCode == HttpStatusCode.OK)
                {
                    var rightNowId = ((RightNowContact)contact).RightNowId;
                    var response = await _rightNowModel.GetIncidents(rightNowId);

                    // A null response fails this check and reaches the error branch.
                    if (response?.StatusCode == HttpStatusCode.OK)
                    {
                        var inProgress = new MessageGroup
                        {
                            Heading = GetText("InProgressMessageHeadingLabel"),
                            IsInProgress = true
                        };

                        // Example: open incidents created at 10:00 and 11:00 plus a closed one
                        // created at 9:00 give in-progress [11:00, 10:00] and closed [9:00].
                        inProgress.AddRange(response
                            .Where(x => x.Status != (int)IncidentStatus.Closed)
                            .OrderByDescending(x => x.CreatedTime)
                            .Select(x => DisplayIncident.FromQueryIncident(x, rightNowId)));

                        var closed = new MessageGroup
                        {
                            Heading = GetText("ClosedMessageHeadingLabel"),
                            IsInProgress = false
                        };

                        closed.AddRange(response
                            .Where(x => x.Status == (int)IncidentStatus.Closed)
                            .OrderByDescending(x => x.CreatedTime)
                            .Select(x => DisplayIncident.FromQueryIncident(x, rightNowId)));

                        // When both groups are empty, Messages becomes an empty list rather than
                        // null.
                        var messages = new List<MessageGroup>();
                        if (inProgress.Count > 0) messages.Add(inProgress);
                        if (closed.Count > 0) messages.Add(closed);

                        Messages = messages;
                    }
                    else
                    {
                        await _logService.ShowError(this, CaptureId, response, ErrorType.SMC_GetIncidents, "Shared", "GenericAPIError", null, false);
                    }
                }
                else
                {
                    // Any status other than NotFound is reported as an error.
                    if (contact.StatusCode != HttpStatusCode.NotFound)
                    {
                        await _logService.ShowError(this, CaptureId, contact, ErrorType.SMC_RightNowIdError, "Shared", "GenericAPIError", null, false);
                    }
                }
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        }

        /// <summary>
        /// The command is created on first read and cached in the field.
        /// </summary>
        public IMvxAsyncCommand NewMessageCommand => _newMessageCommand ??
                                                     (_newMessageCommand = new MvxAsyncCommand(async () =>
                                                     {
                                                         await NavigationService.Navigate<ComposeMessageViewModel>();
                                                     }));

        public IMvxAsyncCommand<DisplayIncident> ViewCommand => _viewCommand ??
            (_viewCommand = new MvxAsyncCommand<DisplayIncident>(async message =>
                                                                 {
                                                                     // The tapped incident is passed as the navigation
                                                                     // parameter.
                                                                     await NavigationService.Navigate<CommentListViewModel, DisplayIncident>(message);
                                                                 }));
        public IList<MessageGroup> Messages
        {
            get => _messages;
            set => SetProperty(ref _messages, value);
        }
    }

    /// <summary>
    /// Wraps an Incident with counts computed relative to one contact and with a display status.
    /// Only the four count setters raise PropertyChanged.
    /// </summary>
    public class DisplayIncident : Incident, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This raises the event on every set, even when the value is unchanged.
        /// </summary>
        private void SetProperty<T>(ref T reference, T value, [CallerMemberName] string propertyName = "")
        {
            reference = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The private setter means the value comes only from FromQueryIncident.
        /// </summary>
        public bool IsRead { get; private set; }

        private int _supportAttachmentCount;
        public int SupportAttachmentCount
        {
            get => _supportAttachmentCount;
            set => SetProperty(ref _supportAttachmentCount, value);
        }

        private int _supportMessageCount;
        public int SupportMessageCount
        {
            get => _supportMessageCount;
            set => SetProperty(ref _supportMessageCount, value);
        }

        private int _messageCount;
        public int MessageCount
        {
            get => _messageCount;
            set => SetProperty(ref _messageCount, value);
        }

        private int _attachmentCount;
        public int AttachmentCount
        {
            get => _attachmentCount;
            set => SetProperty(ref _attachmentCount, value);
        }

        /// <summary>
        /// Any status other than Closed counts as in progress.
        /// </summary>
        public bool InProgress => Status != (int)IncidentStatus.Closed;
        /// <summary>
        /// The status is computed on each read and raises no change notification. Example: with
        /// RightNowId 42, a newest thread whose ContactName is "42" gives InProgress. A name of "7"
        /// or a non-numeric name gives AwaitingReply. No threads at all also gives InProgress.
        /// </summary>
        public DisplayIncidentStatus MessageStatus
        {
            get
            {
                if (!InProgress) return DisplayIncidentStatus.Closed;

                var mostRecentThread = Threads?.OrderByDescending(x => x.CreatedTime).FirstOrDefault();
                if (mostRecentThread is null)
                {
                    return DisplayIncidentStatus.InProgress;
                }
                else
                {
                    if (int.TryParse(mostRecentThread.ContactName, out var contactId) && contactId == RightNowId)
                    {
                        return DisplayIncidentStatus.InProgress;
                    }
                    else
                    {
                        return DisplayIncidentStatus.AwaitingReply;
                    }
                }
            }
        }

        public int RightNowId { get; set; }

        /// <summary>
        /// Returns the captured digits, or an empty string when the description is null, empty or
        /// doesn't match. Example: "Uploaded by contact 42 on ..." returns "42".
        /// </summary>
        public static string ParseContactIdFromDescription(string description)
        {
            if (string.IsNullOrEmpty(description)) return string.Empty;

            var contactRegex = "Uploaded by contact (\\d+) on ";
            var match = System.Text.RegularExpressions.Regex.Match(description, contactRegex);
            // A successful match always has two groups: the whole match and the single capture.
            if (match.Success && match.Groups.Count == 2)
            {
                return match.Groups[1].Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Copies the incident's fields and counts the contact's own items by comparing strings
        /// with rightNowId. Example: with rightNowId 42 and threads by "42", "7" and "42",
        /// MessageCount is 2. Null collections give 0.
        /// </summary>
        public static DisplayIncident FromQueryIncident(IncidentData incident, int rightNowId)
        {
            var displayIncident = new DisplayIncident
            {
                Attachment = incident.Attachment,
                Category = incident.Category,
                CreatedTime = incident.CreatedTime,
                Id = incident.Id,
                LookupName = incident.LookupName,
                Status = incident.Status,
                Subject = incident.Subject,
                Threads = incident.Threads,
                UpdatedTime = incident.UpdatedTime,
                RightNowId = rightNowId,
                IsRead = incident.IsRead,
                AttachmentCount = incident.Attachment?.Count(x => ParseContactIdFromDescription(x.Description) == System.Convert.ToString(rightNowId)) ?? 0,
                MessageCount = incident.Threads?.Count(x => x.ContactName == System.Convert.ToString(rightNowId)) ?? 0
            };

            // The support counts are the complements of the contact counts. An attachment whose
            // description doesn't parse counts as support's, so AttachmentCount plus
            // SupportAttachmentCount equals the attachment total.
            displayIncident.SupportAttachmentCount = displayIncident.Attachment?.Count(x => ParseContactIdFromDescription(x.Description) != System.Convert.ToString(rightNowId)) ?? 0;
            displayIncident.SupportMessageCount = displayIncident.Threads?.Count(x => x.ContactName != System.Convert.ToString(rightNowId)) ?? 0;

            return displayIncident;
        }
    }
}
