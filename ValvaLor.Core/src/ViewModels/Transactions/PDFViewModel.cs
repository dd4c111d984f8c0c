/*
 * Shows one PDF, given as a file path or URI in a PDFFileView parameter, under a page title, with
 * a share command. Prepare rejects an empty Uri and falls back to a localized title when none is
 * given. When the view appears, any AmountSelectionViewModel page is removed from the navigation
 * stack behind it. The share command passes the Uri to the platform service.
 */
using MvvmCross.Commands;
using System;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;

namespace ValvaLor.Core.ViewModels.Transactions
{
    public class PDFViewModel : BaseViewModel<PDFFileView>
    {
        private readonly IPlatformService _platformService;

        protected override string CaptureId => string.Empty;

        public PDFViewModel(IPlatformService platformService) : base(null)
        {
            _platformService = platformService;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Removes the amount selection page behind this one, so going back from the PDF does
            // not return to it.
            NavigationService.RemovePreviousPage(typeof(AmountSelectionViewModel));
        }


        private string _uri;
        public string Uri
        {
            get => _uri;
            set => SetProperty(ref _uri, value);
        }

        private string _pageTitle;
        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        public override void Prepare(PDFFileView parameter)
        {
            // An empty or null Uri stops preparation with an exception, so the view never opens
            // without a document.
            if (string.IsNullOrEmpty(parameter.Uri)) throw new Exception("Can not view an empty link");
            Uri = parameter.Uri;
            // A missing or empty title falls back to the localized PDF title text.
            if (string.IsNullOrEmpty(parameter.Title)) PageTitle = GetText("PDFTitle");
            else PageTitle = parameter.Title;
        }

        private IMvxAsyncCommand _shareCommand;
        public IMvxAsyncCommand ShareCommand
        {
            // The share command is created on first access and reused after that.
            get => _shareCommand ??
                    (_shareCommand = new MvxAsyncCommand(async () =>
                    {
                        // Passes the stored Uri to the platform service with "Download" as the
                        // first argument and an empty second argument.
                        await _platformService.Show("Download", "", Uri.ToString());
                    }));
        }
    }
}
