/*
 * Loads statements, notices, forms and promissory notes for the selected account and builds them
 * into headed groups that the view binds to. It also opens a chosen document as a PDF. Prepare
 * subscribes to the selectable account so that changing its statement account reloads the list.
 * ViewAppearing also reloads each time the view shows. When a document is opened it is marked as
 * viewed. Its bytes come from one of three places: a browser link for the privacy policy, a
 * download of the document link, or the promissory note's own stream. They are written to
 * temporary storage and shown through PDFViewModel. TitleImageUpdated tells the host to show a
 * caution icon while unseen notices exist, and sends null once all of them have been viewed.
 */
using FFImageLoading;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls.TabControl;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Document;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.ViewModels.Transactions
{
    public class DocumentsViewModel : BaseViewModel<object>, ITitleNotification
    {
        private readonly IDialogs _userDialogs;
        private readonly IFileStorage _fileStorage;
        /// <summary>
        /// One client is created in the constructor and used for every document download made by
        /// this view model.
        /// </summary>
        private readonly HttpClient _httpClient;
        private readonly IDocumentModel _documentModel;
        private StatementAccountModel _selectedAccount;
        private IMvxAsyncCommand<NoticesDocumentsModel> _documentViewCommand;

        /// <summary>
        /// Starts as an empty collection so bindings have a non-null list before the first load.
        /// </summary>
        private MvxObservableCollection<DocumentGroupModel> _documentList = new MvxObservableCollection<DocumentGroupModel>();

        public DocumentsViewModel(IDialogs userDialogs, IDocumentModel documentModel, IFileStorage fileStorage) : base(null)
        {
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
            _documentModel = documentModel;
            _httpClient = new HttpClient();
        }

        protected override string CaptureId => "statementsAndDocuments.viewDocuments";

        public MvxObservableCollection<DocumentGroupModel> DocumentList
        {
            get => _documentList;
            set => SetProperty(ref _documentList, value);
        }

        public event TitleImageHandler TitleImageUpdated;

        public StatementAccountModel SelectedAccount 
        {
            get => _selectedAccount; 
            set => SetProperty(ref _selectedAccount, value);
        }

        /// <summary>
        /// Runs as async void, so the caller does not wait for it. The skeleton placeholder stays
        /// up until the load finishes. With no selected account nothing loads and the skeleton
        /// stops at once.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            StartSkeletonLoading();
            if(SelectedAccount != null)
            {
                await LoadDocuments(SelectedAccount.Id);
            }
            StopSkeletonLoading();
        }

        public IMvxAsyncCommand<NoticesDocumentsModel> DocumentViewCommand =>
            _documentViewCommand ??= new MvxAsyncCommand<NoticesDocumentsModel>(async (document) =>
            {
                _userDialogs.ShowLoading();
                LogCommand("statementsAndDocuments.viewDocument", null, FunctionalLoggingEventType.clicked);

                // The document is marked as viewed locally before anything else. This way
                // CheckForReadNotices already counts it as seen and can clear the title icon on
                // the notice's first open.
                if (document.HasBeenViewed == false)
                {
                    document.HasBeenViewed = true;
                    MarkNoticeAsRead(document.Id);
                    CheckForReadNotices();
                }

                try
                {
                    //Temparory fix for loading privacy policy URL from browser.
                    if (document.Name?.ToLower()?.Trim() == "privacy policy")
                    {
                        Mvx.IoCProvider.Resolve<IPlatformService>().OpenUri("https://www.walletprovider.example/en/privacy-policy.html");
                        _userDialogs.HideLoading();
                    }
                    else if (document.PromissoryNote == null)
                    {
                        // Documents without a promissory note are downloaded from their link. A
                        // promissory note needs no download because it carries its own stream.
                        byte[] bytes = await _httpClient.GetByteArrayAsync(document.Link);
                        // The timestamp gives day, month and year, then hour, minute and second,
                        // so repeated opens produce different file names.
                        string filename = $"Document{DateTime.Now.ToString("ddMMyyyyhhmmss")}.pdf";
                        await OpenFile(filename, bytes);
                    }
                    else
                    {
                        string filename = $"PromissoryNote{DateTime.Now.ToString("ddMMyyyyhhmmss")}.pdf";
                        await OpenFile(filename, document.PromissoryNote.Stream);
                    }
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is InvalidOperationException)
                {
                    _userDialogs.HideLoading();
                    await _logService.ShowError(this, CaptureId, GetText("DocumentLoadingError"), ErrorType.Document_Load, "Shared", "GenericAPIError");
                }
            });

        /// <summary>
        /// The bytes are saved to temporary storage. The path returned by storage is passed as the
        /// Uri that PDFViewModel needs, and the loading dialog is dismissed before navigation.
        /// </summary>
        private async Task OpenFile(string filename, byte[] bytes)
        {
            StorageOptions options = new StorageOptions { DirectoryType = DirectoryType.Temporary };
            string filenameAndPath = _fileStorage.WriteAsBytes(filename, bytes, options);

            _userDialogs.HideLoading();

            await NavigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView { Uri = filenameAndPath });
        }

        /// <summary>
        /// A notice without an id is skipped. The server call runs on a background task and is not
        /// awaited, so opening the document does not wait for it and any result is not observed.
        /// </summary>
        private void MarkNoticeAsRead(long? id)
        {
            if (!id.HasValue) return;
            Task.Run(async () =>
            {
                await _documentModel.MarkNoticeAsRead(id.Value);
            });
        }

        /// <summary>
        /// Looks in the first group that holds Notices-typed items. If every notice in it has been
        /// viewed, the event fires with null to clear the title icon. If any notice is unseen,
        /// nothing fires.
        /// </summary>
        private void CheckForReadNotices()
        {
            if (DocumentList.Where(x => x.Any(y => y.Type == StaticDocumentType.Notices)).Any())
            {
                List<NoticesDocumentsModel> notices = DocumentList.Select(x => x.NoticesDocuments.Where(y => y.Type == StaticDocumentType.Notices)).Where(x => x.Any()).FirstOrDefault().ToList();
                bool hasUnseenNotices = notices.Any(x => x.HasBeenViewed == false);

                if (!hasUnseenNotices)
                {
                    TitleImageUpdated?.Invoke(null);
                }
            }
        }

        private async Task LoadDocuments(long accountId)
        {
            // The second argument is passed as true on every load from this view model.
            StatementsDocumentsResponse res = await _documentModel.GetStatementsAndDocuments(accountId, true);

            List<DocumentGroupModel> noticesDocumentsGrouping = new List<DocumentGroupModel>();
            if (res.Notices != null && res.Notices.Any())
            {
                // The caution icon is raised during loading only when at least one notice is
                // unseen. Clearing it is left to CheckForReadNotices.
                bool hasUnseenNotices = res.Notices.Any(x => x.HasBeenViewed == false);
                if(hasUnseenNotices)
                {
                    TitleImageUpdated?.Invoke("IconCautionSmall");
                }
                List<NoticesDocumentsModel> notices = res.Notices.Select(x => new NoticesDocumentsModel()
                {
                    Id = x.NoticeId,
                    Name = x.Name,
                    Type = StaticDocumentType.Notices,
                    Link = x.DocumentLink,
                    HasBeenViewed = x.HasBeenViewed,
                }).ToList();

                // All notices go under the one "Notices" group: the grouping only supplies a single
                // group object, which holds the full list of notices whatever their types.
                noticesDocumentsGrouping = res.Notices
                    .GroupBy(x => x.Type)
                    .Select(grp => new DocumentGroupModel
                    {
                        Heading = GetText("NoticesHeading"),
                        NoticesDocuments = notices,
                    })
                    .Take(1)
                    .ToList();
            }


            // Documents are split by type. Manual goes to Useful Forms, and Disclosures or
            // TermsConditions go to Agreements and Disclosures. Documents of any other type are
            // left out of the list.
            if (res.Documents != null && res.Documents.Any())
            {
                List<NoticesDocumentsModel> usefulForms = res.Documents.Select(x => new NoticesDocumentsModel
                {
                    Name = x.Name,
                    Type = x.DocumentType,
                    Link = x.DocumentLink,
                    HasBeenViewed = true,
                })
                .Where(t => t.Type == StaticDocumentType.Manual)
                .ToList();

                List<NoticesDocumentsModel> agreementsAndDisclosures = res.Documents.Select(x => new NoticesDocumentsModel
                {
                    Name = x.Name,
                    Type = x.DocumentType,
                    Link = x.DocumentLink,
                    HasBeenViewed = true,
                })
                .Where(t => t.Type == StaticDocumentType.Disclosures || t.Type == StaticDocumentType.TermsConditions)
                .ToList();

                // Each group is added only when its filtered list has items. Because Documents is
                // non-empty here, the GroupBy then FirstOrDefault always yields one group object
                // carrying the filtered list. Groups are added in a fixed order: Notices first,
                // then Useful Forms, then Agreements and Disclosures.
                if (usefulForms.Any())
                {
                    noticesDocumentsGrouping.Add(res.Documents
                        .GroupBy(x => x.DocumentType)
                        .Select(grp => new DocumentGroupModel
                        {
                            Heading = GetText("UsefulFormsHeading"),
                            NoticesDocuments = usefulForms
                        }).FirstOrDefault()
                    );
                }

                if (agreementsAndDisclosures.Any())
                {
                    noticesDocumentsGrouping.Add(res.Documents
                        .GroupBy(x => x.DocumentType)
                        .Select(grp => new DocumentGroupModel
                        {
                            Heading = GetText("AgreementDisclosuresHeading"),
                            NoticesDocuments = agreementsAndDisclosures
                        }).FirstOrDefault()
                    );
                }
            }

            if (res.PromissoryNotes != null && res.PromissoryNotes.Any())
            {
                // Promissory notes have an empty link and keep the note itself.
                // DocumentViewCommand uses this to open the note's stream instead of downloading.
                List<NoticesDocumentsModel> promissoryNotes = res.PromissoryNotes.Select(x => new NoticesDocumentsModel()
                {
                    Name = x.Document.Name,
                    Type = StaticDocumentType.PromissoryNotes,
                    Link = string.Empty,
                    PromissoryNote = x,
                    HasBeenViewed = true,
                }).ToList();


                // Groups are matched by their localized heading text. Notes are appended to an
                // existing Agreements and Disclosures group; if there is none, a new group with
                // that heading is made for them.
                if (noticesDocumentsGrouping.Any(x => x.Heading == GetText("AgreementDisclosuresHeading")))
                {
                    DocumentGroupModel agreementsDisclosures = noticesDocumentsGrouping.Where(x => x.Heading == GetText("AgreementDisclosuresHeading")).SingleOrDefault();
                    if(agreementsDisclosures != null)
                    {
                        agreementsDisclosures.NoticesDocuments.AddRange(promissoryNotes);
                    }
                }
                else
                {
                    noticesDocumentsGrouping.Add(
                        res.PromissoryNotes.Select(grp => new DocumentGroupModel
                        {
                            Heading = GetText("AgreementDisclosuresHeading"),
                            NoticesDocuments = promissoryNotes
                        }).FirstOrDefault()
                    );
                }
            }

            // The whole collection is replaced instead of changed in place, so one property change
            // tells the view about the new list.
            DocumentList = new MvxObservableCollection<DocumentGroupModel>(noticesDocumentsGrouping);
        }

        /// <summary>
        /// Reacts only to the StatementAccountModel property of a SelectableAccount. It updates
        /// SelectedAccount and reloads the documents when the new value is non-null.
        /// </summary>
        private async void StatementsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName is "StatementAccountModel")
            {
                SelectableAccount selectableAccount = sender as SelectableAccount;
                SelectedAccount = selectableAccount?.StatementAccountModel;

                if (SelectedAccount != null) await LoadDocuments(SelectedAccount.Id);
            }
        }

        public override void Prepare(object parameter)
        {
            // The account is taken and the subscription made only for a SelectableAccount
            // parameter. For any other parameter SelectedAccount stays null, and nothing loads
            // when the view appears.
            if (parameter is SelectableAccount selectableAccount)
            {
                SelectedAccount = selectableAccount.StatementAccountModel;
                selectableAccount.PropertyChanged += StatementsViewModel_PropertyChanged;
            }
        }
        public string DocumentTabViewLabel => GetText("DocumentTabViewLabel");
        /// <summary>
        /// Joins the shared hint prefix, a space and the tab label into one accessibility hint.
        /// </summary>
        public string DocumentTabListItemHint_A11y => GetText("Shared", "Prefix_A11y_Hint") + " " + DocumentTabViewLabel;

    }
}
