/*
 * Backs a modal that lists an incident's attachments and returns a list of Attachment objects when
 * it closes. Prepare takes an OverlayAttachment and wraps each Attachment in a DisplayAttachment,
 * marked as new (no Id) or external (its parsed contact id differs from the incident's). Users can
 * remove entries, pick device files of up to 10 MiB, and open entries. PDFs are written to
 * temporary storage, downloaded by id first when no bytes are held, and other types go to a
 * separate view. Prepare must run first, because _files is only assigned there and every command
 * and VisibleFiles reads it.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ValvaLor.Core.ViewModels.Support
{
    public class AttachmentModalViewModel : BaseViewModel<OverlayAttachment, List<Attachment>>
    {
        private readonly IDialogs _userDialogs;
        private readonly IRightNowModel _rightNowModel;
        private readonly IFileStorage _fileStorage;
        private DisplayIncident _incident;
        /// <summary>
        /// When set, VisibleFiles shows only attachments without a server Id.
        /// </summary>
        private bool _newOnly;
        /// <summary>
        /// Together with IsNewMessage, decides whether BackCommand returns the attachment list or
        /// null.
        /// </summary>
        private bool _isAddingMessages;
        private bool _isNewMessage;
        private List<DisplayAttachment> _files;
        private bool _shouldAllowNewAttachments;
        private bool _shouldShowConfirm;
        private IMvxCommand<DisplayAttachment> _deleteCommand;
        private IMvxAsyncCommand<DisplayAttachment> _viewCommand;
        private IMvxAsyncCommand _attachMoreCommand;
        private IMvxAsyncCommand _backCommand;
        private IMvxAsyncCommand _confirmCommand;

        public AttachmentModalViewModel(IDialogs userDialogs, IRightNowModel rightNowModel, IFileStorage fileStorage) : base()
        {
            _userDialogs = userDialogs;
            _rightNowModel = rightNowModel;
            _fileStorage = fileStorage;
        }
        public bool IsNewMessage
        {
            get => _isNewMessage;
            set => SetProperty(ref _isNewMessage, value);
        }
        public List<DisplayAttachment> Files
        {
            get => _files;
            set => SetProperty(ref _files, value);
        }
        /// <summary>
        /// Builds a fresh list on every get, so changes to _files reach the view only through
        /// explicit RaisePropertyChanged calls. For example, with three files of which one has no
        /// Id and _newOnly set, the count is 1.
        /// </summary>
        public List<DisplayAttachment> VisibleFiles
        {
            get
            {
                if (_newOnly)
                    return _files.Where(x => x.Attachment?.Id == null).ToList();
                else
                    return _files.ToList();
            }
        }
        public bool ShouldAllowNewAttachments
        {
            get => _shouldAllowNewAttachments;
            set => SetProperty(ref _shouldAllowNewAttachments, value);
        }
        public bool ShouldShowConfirm
        {
            get => _shouldShowConfirm;
            set => SetProperty(ref _shouldShowConfirm, value);
        }
        /// <summary>
        /// Removes from the existing list instance, so SetProperty would see no change; both
        /// notifications and the title are raised by hand. If the item is not in the list, nothing
        /// is removed but the notifications still fire.
        /// </summary>
        public IMvxCommand<DisplayAttachment> DeleteCommand
        {
            get => _deleteCommand ?? (_deleteCommand = new MvxCommand<DisplayAttachment>((data) =>
            {
                _files.Remove(data);
                RaisePropertyChanged(nameof(Files));
                RaisePropertyChanged(nameof(VisibleFiles));
                UpdateTitle();
            }));
        }
        public IMvxAsyncCommand<DisplayAttachment> ViewCommand
        {
            get => _viewCommand ?? (_viewCommand = new MvxAsyncCommand<DisplayAttachment>(async (data) =>
            {
                // Compares the content type after lowercasing, so "Application/PDF" also takes the
                // PDF path.
                if (data.Attachment.ContentType.ToLower() == "application/pdf")
                {
                    string uri = string.Empty;
                    // Bytes already held in memory are used first; spaces in the file name become
                    // underscores for the temporary file.
                    if (data.Attachment.FileData != null && data.Attachment.FileData.Length != 0)
                        uri = _fileStorage.WriteAsBytes(data.Attachment.FileName.Replace(" ", "_"), data.Attachment.FileData, new StorageOptions() { DirectoryType = DirectoryType.Temporary });
                    else if (data?.Attachment?.Id != null && _incident?.Id != null)
                    {
                        _userDialogs.ShowLoading();
                        var response = await _rightNowModel.DownloadAttachmentById(_incident.Id, data.Attachment.Id.Value);
                        _userDialogs.HideLoading();
                        // On a non-OK status an error is shown and uri stays empty; navigation
                        // below still runs with that empty uri.
                        if (response.StatusCode != System.Net.HttpStatusCode.OK)
                            await _logService.ShowError(this, CaptureId, response, ErrorType.AttachmentModal_DownloadAttachmentById, "Shared", "GenericAPIError");
                        else
                            uri = _fileStorage.WriteAsBytes(data.Attachment.FileName.Replace(" ", "_"), Convert.FromBase64String(response.Data), new StorageOptions() { DirectoryType = DirectoryType.Temporary });
                    }
                    else
                    {
                        await _logService.ShowError(this, CaptureId, string.Empty, ErrorType.SMC_FileAttachmentError, "Shared", "GenericAPIError");
                    }
                    // Reached from all three branches, whether or not a uri was produced.
                    await NavigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView()
                    {
                        Uri = uri,
                        Title = GetText("ViewAttachment")
                    });
                }
                else
                {
                    // Non-PDF attachments are handed to a separate view together with the incident
                    // id.
                    ViewAttachment viewAttachment = new ViewAttachment
                    {
                        Attachment = data.Attachment,
                        IncidentId = _incident.Id,
                    };
                    await NavigationService.Navigate<ViewAttachmentViewModel, ViewAttachment>(viewAttachment);
                }
            }));
        }
        public IMvxAsyncCommand AttachMoreCommand
        {
            get => _attachMoreCommand ?? (_attachMoreCommand = new MvxAsyncCommand(async () =>
            {
                var file = await FilePicker.PickAsync();
                // PickAsync yields null when no file is chosen, and then nothing changes.
                if (file != null)
                {
                    Attachment fileAttachment = new Attachment()
                    {
                        FileName = file.FileName
                    };
                    using (var stream = await file.OpenReadAsync())
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // The whole file is copied into memory before its size is checked.
                            stream.CopyTo(ms);
                            // 10485760 is 10 × 1024 × 1024 bytes, so a file of exactly 10 MiB is
                            // still accepted.
                            if (ms.Length > 10485760)
                            {
                                await Task.Delay(1000);
                                await _logService.ShowError(this, CaptureId, (IResponseBase)null, ErrorType.SMC_AttachmentTooLargeModal, "Shared", "FileSizeTooLarge");
                                return;
                            }
                            // The new Attachment has no Id, so it counts as new and stays visible
                            // when _newOnly is set.
                            fileAttachment.FileData = ms.ToArray();
                            DisplayAttachment displayAttachment = new DisplayAttachment()
                            {
                                Attachment = fileAttachment,
                                IsNewFile = true,
                            };
                            // Only VisibleFiles is notified here; Files keeps the same list
                            // instance.
                            _files.Add(displayAttachment);
                            RaisePropertyChanged(nameof(VisibleFiles));
                            UpdateTitle();
                        }
                    }
                }
            }));
        }

        private void UpdateTitle()
        {
            // The localized format receives the visible count, e.g. 2 when two entries are shown.
            Title = string.Format(GetText("Title"), VisibleFiles.Count);
            // Confirm appears whenever any entry is new, including entries passed in without an
            // Id.
            ShouldShowConfirm = Files.Any(x => x.IsNewFile);
        }

        /// <summary>
        /// Error reports from this view model carry an empty capture id.
        /// </summary>
        protected override string CaptureId => string.Empty;

        public override void Prepare(OverlayAttachment parameter)
        {
            // _incident must be set before Files is built, because IsExternalAttachment reads it.
            this._incident = parameter.Incident;
            this._newOnly = parameter.NewOnly;
            this._isAddingMessages = parameter.IsAddingMessages;
            this.IsNewMessage = parameter.IsNewMessage;
            if (parameter.Files.Count() > 0)
            {
                // IsNewFile is true exactly when the incoming attachment has no Id.
                Files = parameter.Files.Select(x => new DisplayAttachment()
                {
                    Attachment = x,
                    IsNewFile = !x.Id.HasValue,
                    IsExternal = IsExternalAttachment(x)
                }).ToList();
            }
            else
            {
                Files = new List<DisplayAttachment>();
            }
            ShouldAllowNewAttachments = parameter.ShouldAllowNewAttachments;
            UpdateTitle();
        }

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            // Returns every attachment, not only the visible ones, when composing or adding
            // messages; otherwise the result is null.
            if (IsNewMessage || _isAddingMessages)
                await NavigationService.Close(Files.Select(x => x.Attachment).ToList());
            else
                await NavigationService.Close(null);
        }));

        /// <summary>
        /// An attachment counts as external when the contact id parsed from its description differs
        /// from the incident's RightNowId text. A missing incident or attachment yields false.
        /// </summary>
        private bool IsExternalAttachment(Attachment attachment)
        {
            if (_incident == null || attachment == null)
                return false;
            if (DisplayIncident.ParseContactIdFromDescription(attachment.Description) != _incident.RightNowId.ToString())
                return true;
            return false;
        }

        /// <summary>
        /// Returns the Attachment of every entry in Files, which includes hidden ones and excludes
        /// deleted ones.
        /// </summary>
        public IMvxAsyncCommand ConfirmCommand => _confirmCommand ?? (_confirmCommand = new MvxAsyncCommand(async () =>
        {
            List<Attachment> convertedList = new List<Attachment>();
            foreach (DisplayAttachment currFile in Files)
            {
                convertedList.Add(currFile.Attachment);
            }
            await NavigationService.Close(convertedList);
        }));
    }
}
