/*
 * Lists an account's account-statement tax forms newest year first, raises TitleDotUpdated to
 * report whether any form is unviewed, and opens a chosen form as a PDF. Prepare and the
 * PropertyChanged subscription on the given SelectableAccount work as in StatementsViewModel, with
 * LoadTaxForms as the reload. _useCacheNextLoad ties the paths together. It is true for ordinary
 * loads, and ViewCommand sets it to false after acknowledging a form. LoadTaxForms passes it to
 * GetTaxForms and then sets it back to true, so only the load right after a view passes false.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls.TabControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Transactions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Transactions
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class TaxFormsViewModel : BaseViewModel<object>, ITitleDotNotification
    {
        private readonly ITaxFormsModel _taxFormsModel;
        private readonly IDialogs _userDialogs;
        private readonly IFileStorage _fileStorage;


        private StatementAccountModel _selectedAccount;
        private MvxObservableCollection<DisplayTaxForm> _taxForms;
        private IMvxAsyncCommand<DisplayTaxForm> _viewCommand;

        /// <summary>
        /// Use cache on first load since the tax forms are already preloaded.
        /// Set to false after view tax form so acknowledgement is loaded fresh.
        /// </summary>
        private bool _useCacheNextLoad = true;


        protected override string CaptureId => "statementsAndDocuments.viewTaxForms";

        private bool _firstTime = true;

        public TaxFormsViewModel(ITaxFormsModel taxFormsModel, IDialogs userDialogs, IFileStorage fileStorage) :
            base(null, false)
        {
            _taxFormsModel = taxFormsModel;
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
        }

        /// <summary>
        /// The first appearance loads while _useCacheNextLoad is still true, so no skeleton state
        /// is started for it.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            if (_firstTime)
            {
                await LoadTaxForms();
                _firstTime = false;
            }
        }

        public override void Prepare(object parameter)
        {
            if (parameter is SelectableAccount selectedAccount)
            {
                SelectedAccount = selectedAccount.StatementAccountModel;
                // Later changes to this SelectableAccount's StatementAccountModel reload the forms
                // through the handler below.
                selectedAccount.PropertyChanged += StatementsViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Reacts only to StatementAccountModel changes. The reload uses whatever _useCacheNextLoad
        /// holds at that moment.
        /// </summary>
        private async void StatementsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectableAccount.StatementAccountModel))
            {
                SelectedAccount = (sender as SelectableAccount)!.StatementAccountModel;
                await LoadTaxForms();
            }
        }

        public StatementAccountModel SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        public MvxObservableCollection<DisplayTaxForm> TaxForms
        {
            get => _taxForms;
            set => SetProperty(ref _taxForms, value);
        }

        public event TitleDotHandler TitleDotUpdated;

        /// <summary>
        /// Returns early when no account is set, which also skips the title-dot event. Skeleton
        /// loading starts only for a non-cache load, yet StopSkeletonLoading is called after every
        /// load that completes.
        /// </summary>
        private async Task LoadTaxForms()
        {
            if (SelectedAccount == null) return;

            if (!_useCacheNextLoad)
                StartSkeletonLoading();

            var response = await _taxFormsModel.GetTaxForms(
                SelectedAccount.Id, TaxFormType.AccountStatement, _useCacheNextLoad);

            // Reset it to default after load
            _useCacheNextLoad = true;

            // A null taxForms list makes the lifted comparison false and falls through to the
            // empty branch. Each form is copied into a DisplayTaxForm so that Viewed can be
            // changed locally.
            if (response.taxForms?.Count > 0)
            {
                var forms = response.taxForms.Select(form => new DisplayTaxForm
                {
                    DocumentLink = form.DocumentLink,
                    Year = form.Year,
                    FormType = form.FormType,
                    Acknowledged = form.Acknowledged,
                    Viewed = form.Viewed
                }).OrderByDescending(form => form.Year).ToList();

                TaxForms = new MvxObservableCollection<DisplayTaxForm>(forms);
            }
            else
            {
                TaxForms = new MvxObservableCollection<DisplayTaxForm>();
                // The empty label is set only here, so after a load that finds forms it keeps its
                // previous text. isSuccess chooses between the empty text and the error text.
                TaxFormsEmptyLabel = response.isSuccess ? GetText("EmptyLabel") : GetText("ErrorLabel");
            }

            StopSkeletonLoading();

            // Passes true when at least one form has Viewed false; an empty collection gives
            // false.
            TitleDotUpdated?.Invoke(TaxForms.Any(form => !form.Viewed));
        }

        /// <summary>
        /// Inside the loading scope the steps run in this order: acknowledge the form with the
        /// model, mark the local form viewed, clear _useCacheNextLoad, log, then download and save.
        /// If the acknowledgement throws, the remaining steps are skipped and the dialog is still
        /// disposed. TitleDotUpdated is not raised here; the next LoadTaxForms raises it.
        /// </summary>
        public IMvxAsyncCommand<DisplayTaxForm> ViewCommand => _viewCommand ??= new MvxAsyncCommand<DisplayTaxForm>(
            async taxForm =>
            {
                string filenameAndPath;
                using (_userDialogs.Loading())
                {
                    // Record that the user viewed this tax form
                    await _taxFormsModel.AcknowledgeTaxForm(SelectedAccount.Id, taxForm.Year, taxForm.FormType, true, true);
                    // Set the DisplayTaxForm (tax form view model) to viewed = true so that the dot clears
                    taxForm.Viewed = true;
                    // Force fresh load next time to update viewed status
                    _useCacheNextLoad = false;

                    LogCommand("statementsAndDocuments.viewTaxForm", null, FunctionalLoggingEventType.clicked);

                    // Download the PDF so we can display it
                    var client = new HttpClient();
                    var response = await client.GetAsync(taxForm.DocumentLink);
                    var bytes = await response.Content.ReadAsByteArrayAsync();
                    // The file name joins the text of FormType with the current time to the
                    // second.
                    var filename = $"{taxForm.FormType}{DateTime.Now.ToString("ddMMyyyyhhmmss")}.pdf";
                    filenameAndPath = _fileStorage.WriteAsBytes(filename, bytes, new StorageOptions
                    {
                        DirectoryType = Interfaces.Services.DirectoryType.Temporary
                    });
                }

                // Display the PDF, this must be outside the loading object since we want the loading dialog
                // to disappear (hide dialog by exiting the using statement) before PDFView is shown
                // Otherwise the loading dialog might stay on top.
                await NavigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView { Uri = filenameAndPath });
            }
        );

        public string TaxFormsCollectionViewLabel => GetText("TaxFormsCollectionHeaderLabel");
        public string TaxFormsViewLabel => GetText("TaxFormsViewLabel");

        public string TaxFormsTabListItemHint_A11y => GetText("Shared", "Prefix_A11y_Hint") + " " + TaxFormsViewLabel;

        /// <summary>
        /// Bound text for the empty state; it stays null until the first load that finds no forms.
        /// </summary>
        private string _taxFormsEmptyLabel;

        public string TaxFormsEmptyLabel
        {
            get => _taxFormsEmptyLabel;
            set => SetProperty(ref _taxFormsEmptyLabel, value);
        }
    }
}
