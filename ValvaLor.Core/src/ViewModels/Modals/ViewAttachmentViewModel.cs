/*
 * Prepares a local file for viewing the attachment passed in through Prepare. Initialize first
 * asks for storage write permission. It then writes the attachment to temporary storage, either
 * from bytes already in memory or from a base64 download keyed by incident and attachment id. The
 * result is exposed as FilePath for the view to load.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class ViewAttachmentViewModel : BaseViewModel<ViewAttachment>
    {
        private readonly IDialogs _userDialogs;
        private readonly IRightNowModel _rightNowModel;
        private readonly IFileStorage _fileStorage;
        private readonly IPermissions _permissions;

        string _filePath;
        ViewAttachment _attachment;

        protected override string CaptureId => string.Empty;
        public string FilePath
        {
            get => _filePath;
            set => SetProperty(ref _filePath, value);
        }

        public ViewAttachmentViewModel(IDialogs userDialogs, IRightNowModel rightNowModel, IFileStorage fileStorage, IPermissions permissions)
        {
            _userDialogs = userDialogs;
            _rightNowModel = rightNowModel;
            _fileStorage = fileStorage;
            _permissions = permissions;
        }

        public override void Prepare(ViewAttachment parameter)
        {
            _attachment = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            PermissionStatus status = await _permissions.CheckStatusAsync<Permissions.StorageWrite>();

            if (status != PermissionStatus.Granted)
            {
                // The explanatory alert appears only when the platform says a rationale is
                // warranted, and always before the request.
                if (_permissions.ShouldShowRationale<Permissions.StorageWrite>())
                    await _userDialogs.AlertAsync(GetText("PermissionRequest"));

                await _permissions.RequestAsync<Permissions.StorageWrite>();
            }

            // The null-conditional comparison is false when Attachment or FileData is null or the
            // data is empty, which sends control to the download branch; if there is also no
            // incident id, FilePath stays unchanged.
            if (_attachment.Attachment?.FileData?.Length > 0)
            {
                // Spaces in the name become underscores, so "tax form.docx" is stored as
                // "tax_form.docx".
                var wordFilePath = _fileStorage.WriteAsBytes(_attachment.Attachment.FileName.Replace(" ", "_"), _attachment.Attachment.FileData, new StorageOptions()
                {
                    DirectoryType = DirectoryType.Temporary
                });

                // Inline bytes give a path wrapped in the localized HTML template, while
                // downloaded bytes give a plain file URI below.
                FilePath = string.Format(GetText("WebViewHtml"), wordFilePath);
            }
            else if (_attachment.IncidentId != null)
            {
                _userDialogs.ShowLoading();

                var response = await _rightNowModel.DownloadAttachmentById(_attachment.IncidentId.Value, _attachment.Attachment.Id.Value);

                _userDialogs.HideLoading();

                // Any status other than 200 OK is reported through the error logger with
                // ErrorType.ViewAttachment_File and leaves FilePath unset.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    await _logService.ShowError(this, CaptureId, response, ErrorType.ViewAttachment_File);
                else
                {
                    // The response body is base64 text and is decoded to bytes before writing.
                    var wordFilePath = _fileStorage.WriteAsBytes(_attachment.Attachment.FileName.Replace(" ", "_"), Convert.FromBase64String(response.Data), new StorageOptions()
                    {
                        DirectoryType = DirectoryType.Temporary
                    });

                    FilePath = $"file://{wordFilePath}";
                }
            }
        }
    }
}
