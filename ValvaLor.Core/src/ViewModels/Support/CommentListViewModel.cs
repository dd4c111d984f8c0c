/*
 * Shows one support incident as a conversation and lets the user reply to it with text and new
 * attachments. Prepare stores the incident passed in, CanNavigate fetches the contact record and
 * allows navigation only on an OK response, and Initialize loads the user's name and category
 * before building the comment list. ReplyCommand works in two phases: the first tap opens the
 * composer, and a later tap uploads new files, posts the message and reloads the incident from the
 * server. Several fields are shared across these steps: _incident, _files and _contact from
 * CanNavigate, whose RightNowId is needed to reload the incident after a reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.RightNow;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using Category = ValvaLor.Api.Models.Category;
using Attachment = ValvaLor.Core.Models.Attachment;

namespace ValvaLor.Core.ViewModels.Support
{
    public class CommentListViewModel : BaseViewModel<DisplayIncident>
    {
        private readonly IRightNowModel _rightNowModel;
        private readonly IDialogs _userDialogs;
        private readonly IUserModel _userModel;
        /// <summary>
        /// The incident now on screen; it is replaced by the server copy after each successful
        /// reply.
        /// </summary>
        private DisplayIncident _incident;
        /// <summary>
        /// Attachments for the incident; an entry with a null Id has not been uploaded yet, and
        /// only those entries are sent by ReplyCommand.
        /// </summary>
        private List<Attachment> _files;
        /// <summary>
        /// Set by CanNavigate; ReplyCommand reads its RightNowId when reloading the incident, so
        /// CanNavigate must have run before a reply is sent.
        /// </summary>
        private GetContactResponse _contact;
        /// <summary>
        /// Set only in Prepare and passed to each DisplayComment so comments can be matched against
        /// this id; a reload after a reply does not change it.
        /// </summary>
        private int _incidentRightNowId;
        /// <summary>
        /// Built in Initialize and used by InitializeThreads, so the name must be loaded before the
        /// threads are built.
        /// </summary>
        private string _userFullName;

        protected override string CaptureId => string.Empty;

        public CommentListViewModel(IRightNowModel rightNowService, IDialogs userDialogs, IUserModel userModel)
            : base(null, false)
        {
            _rightNowModel = rightNowService;
            _userDialogs = userDialogs;
            _userModel = userModel;
        }
        
        #region Variables

        private string _status;
        private string _caseNumber;
        private string _category;
        private string _heading;
        private DateTime _openDate;
        private IList<DisplayComment> _comments;
        private bool _isDetailsVisible;
        private bool _isMessaging;
        private int _attachmentCount;
        private bool _messageFocussed;
        private string _bannerText;
        private bool _doesMessageContainUrl;

        #endregion
        
        #region Properties

        public string Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public string CaseNumber
        {
            get => _caseNumber;
            set => SetProperty(ref _caseNumber, value);
        }

        public string Category
        {
            get => _category;
            set => SetProperty(ref _category, value);
        }

        public string Heading
        {
            get => _heading;
            set => SetProperty(ref _heading, value);
        }

        public DateTime OpenDate
        {
            get => _openDate;
            set => SetProperty(ref _openDate, value);
        }

        public IList<DisplayComment> Comments
        {
            get => _comments;
            set => SetProperty(ref _comments, value);
        }

        public bool IsDetailsVisible
        {
            get => _isDetailsVisible;
            set =>  SetProperty(ref _isDetailsVisible, value);
        }

        /// <summary>
        /// The setter also recounts attachments: while composing only new files count, and when not
        /// composing all files count.
        /// </summary>
        public bool IsMessaging
        {
            get => _isMessaging;
            set
            {
                SetProperty(ref _isMessaging, value);
                UpdateFileDetails(value);
            }
        }

        public int AttachmentCount
        {
            get => _attachmentCount;
            set => SetProperty(ref _attachmentCount, value);
        }

        public bool MessageFocussed
        {
            get => _messageFocussed;
            set => SetProperty(ref _messageFocussed, value);
        }

        public string BannerText
        {
            get => _bannerText;
            set => SetProperty(ref _bannerText, value);
        }

        public bool DoesMessageContainUrl
        {
            get => _doesMessageContainUrl;
            set => SetProperty(ref _doesMessageContainUrl, value);
        }

        #endregion

        /// <summary>
        /// Keeps the incident's id for comment mapping, then copies the incident into the bound
        /// properties.
        /// </summary>
        public override void Prepare(DisplayIncident parameter)
        {
            _incidentRightNowId = parameter.RightNowId;

            SetIncident(parameter);
        }

        /// <summary>
        /// Used both on first load and after a reply; it fills the header fields and replaces the
        /// attachment list, but does not rebuild Comments.
        /// </summary>
        private void SetIncident(DisplayIncident parameter)
        {
            if (parameter == null)
                return;

            _incident = parameter;
            
            // The integer status is cast to IncidentStatus, and the enum member name is shown as
            // the status text.
            Status = ((IncidentStatus) parameter.Status).ToString();
            CaseNumber = parameter.LookupName;
            OpenDate = parameter.CreatedTime;

            // IsReplying is only ever set to true here and never reset to false.
            if (parameter.Status == (int) IncidentStatus.Waiting)
                IsReplying = true;
            
            // A missing attachment list becomes an empty list, so later code can count and filter
            // _files without a null check.
            _files = parameter.Attachment?.Select(x => Attachment.FromApi(x)).ToList() ?? new List<Attachment>();
            // No argument is passed, so every attachment is counted, old and new.
            UpdateFileDetails();
            
            Heading = parameter.Subject;
        }

        public override async Task<bool> CanNavigate()
        {
            _contact = await _rightNowModel.GetContact();

            // A null response or any status other than OK blocks navigation to this screen.
            return _contact?.StatusCode == HttpStatusCode.OK;
        }
        
        public override async Task Initialize()
        {
            await base.Initialize();

            var user = await _userModel.GetPerson();

            _userFullName = $"{user.FirstName} {user.LastName}";

            var categoriesResponse = await _rightNowModel.GetCategories();

            // The incident stores only a category id, so the name is looked up in the full
            // category list; if no id matches, Category keeps its previous value.
            var category = categoriesResponse?.FirstOrDefault(x => x.Id == _incident.Category);

            if (category != null)
                Category = category.LookupName;

            InitializeThreads();
        }

        /// <summary>
        /// Rebuilds Comments from the incident's threads, sorted oldest first, and expands only the
        /// newest one. For example, threads created at 9:00, 10:00 and 11:00 are listed in that
        /// order and only the 11:00 comment is open.
        /// </summary>
        private void InitializeThreads()
        {
            if (_incident.Threads != null)
            {
                var comments = _incident
                    .Threads
                    .Select(x => DisplayComment.FromComment(x, _incidentRightNowId, _userFullName, GetText(("SpecialistName"))))
                    .OrderBy(x => x.CreatedTime)
                    .ToList();

                var lastComment = comments.LastOrDefault();

                if (lastComment != null)
                    lastComment.IsExpanded = true;

                Comments = comments;
            }
            else
            {
                Comments = new List<DisplayComment>();
            }
        }

        #region ReplyCommand

        private IMvxAsyncCommand _replyCommand;

        /// <summary>
        /// The first run opens the composer and focuses the text box; a later run, while composing,
        /// validates and sends the reply.
        /// </summary>
        public IMvxAsyncCommand ReplyCommand => _replyCommand ?? (_replyCommand = new MvxAsyncCommand(async () =>
        {
            if (IsMessaging == false)
            {
                IsMessaging = true;
                MessageFocussed = true;
            }
            else
            {
                Validate();

                if (IsValid == false)
                    return;

                _userDialogs.ShowLoading();
                // Attachments
                CreateFileAttachmentResponse lastResponse = null;
                // Each upload is attempted even if an earlier one fails. lastResponse keeps only
                // the most recent failure, so a single error is reported however many uploads
                // fail.
                if (_files != null)
                    foreach (var file in _files.Where(x => x.Id == null)) // We only want to add new files
                    {
                        var attachmentUpload = await _rightNowModel.CreateFileAttachment(_incident.Id,
                            new CreateFileAttachmentRequest
                            {
                                CreateFileAttachment = new CreateFileAttachment
                                {
                                    Data = Convert.ToBase64String(file.FileData),
                                    FileName = file.FileName,
                                    FileType = file.ContentType
                                }
                            });

                        if (attachmentUpload?.StatusCode != HttpStatusCode.OK)
                        {
                            lastResponse = attachmentUpload;
                        }
                    }

                // Upload failures do not stop the thread from being posted.
                if (lastResponse != null)
                {
                    await _logService.ShowError(this, CaptureId, lastResponse, ErrorType.SMC_AttachmentUploadsCommentList, "Shared", "GenericAPIError", null, false);

                    _userDialogs.ShowLoading();
                }

                // Thread
                var response = await _rightNowModel.CreateThread(new CreateThreadRequest
                {
                    IncidentId = _incident.Id,
                    AddThread = new AddThread
                    {
                        Message = Message
                    }
                });

                // If posting the thread fails, the error is shown and the typed message is kept,
                // so the user can send it again.
                if (response?.StatusCode != HttpStatusCode.OK)
                {
                    await _logService.ShowError(this, CaptureId, response, ErrorType.SMC_CreateThread, "Shared", "GenericAPIError", null, false);
                }
                else
                {
                    // Clearing Message first lets Validate recompute IsValid for the now empty
                    // composer.
                    Message = string.Empty;
                    Validate();
                    MessageFocussed = false;

                    // We have added a reply with a potential status change & new attachment, get the incident again.
                    var incident = await _rightNowModel.GetIncidentById(_incident.Id, _contact.RightNowId);

                    // If the incident cannot be reloaded, the screen closes instead of showing
                    // stale data.
                    if (incident?.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, response, ErrorType.SMC_GetIncident, "Shared", "GenericAPIError", null, false);
                        await NavigationService.Close();
                    }
                    else
                    {
                        // SetIncident refreshes the header and files, and InitializeThreads then
                        // rebuilds the comment list so the new reply appears.
                        SetIncident(DisplayIncident.FromQueryIncident(incident, _contact.RightNowId));
                        InitializeThreads();

                        // Leaving compose mode recounts attachments to include every file.
                        IsMessaging = false;

                        _userDialogs.HideLoading();
                    }
                }
            }
        }));

        #endregion

        #region SeeDetailsCommand

        private IMvxCommand _seeDetailsCommand;

        public IMvxCommand SeeDetailsCommand => _seeDetailsCommand ??
                                                (_seeDetailsCommand = new MvxCommand(() =>
                                                {
                                                    IsDetailsVisible = !IsDetailsVisible;
                                                }));

        #endregion

        #region IsExpandedCommand

        private IMvxCommand<DisplayComment> _isExpandedCommand;

        public IMvxCommand<DisplayComment> IsExpandedCommand => _isExpandedCommand ??
                                                                (_isExpandedCommand =
                                                                    new MvxCommand<DisplayComment>(
                                                                        (DisplayComment comment) =>
                                                                        {
                                                                            // The list object itself is not replaced, so the
                                                                            // change is announced for Comments to make bound
                                                                            // views redraw.
                                                                            comment.IsExpanded = !comment.IsExpanded;
                                                                            RaisePropertyChanged(nameof(Comments));
                                                                        }));

        #endregion

        #region CloseMessageReplyCommand

        private IMvxCommand _closeMessageReplyCommand;

        public IMvxCommand CloseMessageReplyCommand => _closeMessageReplyCommand ??
                                                       (_closeMessageReplyCommand =
                                                           new MvxCommand(() =>
                                                           {
                                                               // The typed message is kept; because IsMessaging is
                                                               // now false, Validate sets IsValid to true.
                                                               IsMessaging = false;
                                                               Validate();
                                                               MessageFocussed = false;
                                                           }));

        #endregion

        #region AttachmentCommand

        private IMvxAsyncCommand _attachmentCommand;

        public IMvxAsyncCommand AttachmentCommand => _attachmentCommand ??
                                                     (_attachmentCommand = new MvxAsyncCommand(async () =>
                                                     {
                                                         // The modal gets the current files. Every flag
                                                         // follows IsMessaging, so new files can only be
                                                         // added while composing.
                                                         var result = await NavigationService.Navigate<
                                                             AttachmentModalViewModel, OverlayAttachment,
                                                             List<Attachment>>(new OverlayAttachment
                                                         {
                                                             Files = _files,
                                                             ShouldAllowNewAttachments = IsMessaging,
                                                             Incident = _incident,
                                                             NewOnly = IsMessaging,
                                                             IsAddingMessages = IsMessaging
                                                         });

                                                         // A null result, such as a cancelled modal, leaves
                                                         // the current file list unchanged.
                                                         if (result != null)
                                                             _files = result;

                                                         // Called without an argument, so the count covers
                                                         // all files even while composing.
                                                         UpdateFileDetails();
                                                     }));

        #endregion

        #region UrlNotificationBannerCommand

        private IMvxCommand _urlNotificationBannerCommand;

        public IMvxCommand UrlNotificationBannerCommand => _urlNotificationBannerCommand ??
                                                           (_urlNotificationBannerCommand =
                                                               new MvxCommand(() =>
                                                               {
                                                                   // Same pattern as ValidateCommand; each match is
                                                                   // removed from the message. Because each Replace
                                                                   // goes through the Message setter, the remaining
                                                                   // character count and validation are updated after
                                                                   // every removal.
                                                                   const string pattern =
                                                                       @"(?:[a-zA-Z]*\:\/\/)?(?:[a-zA-Z0-9\-]*(?:\.|:)){1,}(?:[0-9]+|(?:[a-zA-Z]{2,9}\b))+";
                                                                   var matches = Regex.Matches(Message, pattern);

                                                                   foreach (Match match in matches)
                                                                   {
                                                                       Message = Message.Replace(match.Value, string.Empty);
                                                                   }
                                                               }));

        #endregion

        /// <summary>
        /// Example: with three files of which one has a null Id, newOnly gives 1 and otherwise the
        /// result is 3.
        /// </summary>
        private void UpdateFileDetails(bool newOnly = false)
        {
            if (_files == null)
                AttachmentCount = 0;
            else if (newOnly)
                AttachmentCount = _files.Count(x => x.Id == null);
            else AttachmentCount = _files.Count;
        }

        #region Message

        /// <summary>
        /// Upper limit on the message length, applied by the Message setter.
        /// </summary>
        private int _maxCharacters = 1333;

        public string CharactersRemaining =>
            $"{_charactersRemaining} {GetText("CharactersRemainingLabel")}";

        private string _message = "";
        public string Message
        {
            get => _message;
            set
            {
                // Null is stored as an empty string, so the length, regex and validation code
                // never see null.
                var newValue = value ?? "";

                // Longer input is cut to the limit. For example, 1400 typed characters keep the
                // first 1333 and leave 0 remaining.
                if (newValue.Length > _maxCharacters)
                    newValue = value.Substring(0, _maxCharacters);

                SetProperty(ref _message, newValue);
                RaisePropertyChanged(nameof(Message));
                // This is recomputed from the stored value, so after the text is cut to the limit
                // the count never goes below zero.
                _charactersRemaining = _maxCharacters - newValue.Length;
                RaisePropertyChanged(nameof(CharactersRemaining));
                Validate();
            }
        }

        #endregion
        
        #region ValidateCommand

        private IMvxCommand _validateCommand;

        /// <summary>
        /// If the message contains a URL, the first match is inserted into the banner text and
        /// IsValid is forced to false. Otherwise the banner is cleared and the normal rule decides
        /// validity.
        /// </summary>
        public IMvxCommand ValidateCommand => _validateCommand ?? (_validateCommand = new MvxCommand(() =>
        {
            const string pattern = @"(?:[a-zA-Z]*\:\/\/)?(?:[a-zA-Z0-9\-]*(?:\.|:)){1,}(?:[0-9]+|(?:[a-zA-Z]{2,9}\b))+";
            var matches = Regex.Matches(Message, pattern);

            if (matches.Count > 0)
            {
                var match = matches[0];
                BannerText = string.Format(GetText("NoUrlBannerText"), match);
                DoesMessageContainUrl = true;
                IsValid = false;
            }
            else
            {
                BannerText = string.Empty;
                DoesMessageContainUrl = false;
                Validate();
            }
        }));

        private void Validate()
        {
            // Outside compose mode the screen is always valid; while composing, the message must
            // not be empty.
            IsValid = !IsMessaging || !string.IsNullOrEmpty(Message);
        }
        
        #endregion

        #region IsValid

        private bool _isValid;

        public bool IsValid
        {
            get => _isValid;
            set => SetProperty(ref _isValid, value);
        }

        #endregion

        #region IsReplying
        
        private bool _isReplying;

        public bool IsReplying
        {
            get => _isReplying;
            set => SetProperty(ref _isReplying, value);
        }

        #endregion
        
        #region MyRegion

        /// <summary>
        /// Updated only by the Message setter and shown through CharactersRemaining.
        /// </summary>
        private int _charactersRemaining;

        #endregion

    }
}
