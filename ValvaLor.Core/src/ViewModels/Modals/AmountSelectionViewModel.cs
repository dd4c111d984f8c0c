/*
 * Drives an amount-entry modal. Prepare takes an AmountSelectionModel, sets the starting amount,
 * works out whether the caller is a check-deposit or bill-pay workflow, and formats the balance
 * and loan texts. Keypad presses arrive through SelectNumberCommand and are published as
 * keystrokes on NextCharacter. Refresh then re-announces the commands and computed labels that
 * depend on Amount. Submitting checks the amount against the limit for the detected workflow, and
 * then either shows an alert, starts the deposit-slip download or closes with the amount. Back and
 * submit share one async lock, so their close logic runs one at a time.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.DepositCheck;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.Commands;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class AmountSelectionViewModel : BaseViewModel<AmountSelectionModel, decimal>
    {
        private decimal _amount;
        private readonly IDialogs _userDialogs;
        private readonly IPlatformService _platformService;
        private readonly IFileStorage _fileStorage;
        private readonly Config _config;
        private AmountSelectionModel _model;
        /// <summary>
        /// Set by BackCommand under _closeLock, so a repeated back press after the first close
        /// returns without closing again.
        /// </summary>
        private bool _completed;
        private AmountKeystroke _nextCharacter;
        private string _initialAmount;
        private string _availableBalance;
        private bool _isRdcDeposit;
        private bool _isBillPayment;
        private bool _hasExceededLoanAmount;
        private bool _isValid;
        private string _exceededLoanAmount;
        private string _minimumLoanPayment;
        /// <summary>
        /// Shared by BackCommand and SubmitAmountCommand so a back press and a submit cannot run
        /// their close logic at the same time.
        /// </summary>
        private readonly AsyncLock _closeLock = new AsyncLock();
        
        /// <summary>
        /// The setter re-evaluates SubmitAmountCommand, which can run only while the amount is
        /// non-zero.
        /// </summary>
        public decimal Amount
        {
            get => _amount;
            set
            {
                SetProperty(ref _amount, value);
                SubmitAmountCommand?.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Carries each keypad press out to the bound view; UpdateAmount sets this rather than
        /// changing Amount itself.
        /// </summary>
        public AmountKeystroke NextCharacter
        {
            get => _nextCharacter;
            set => SetProperty(ref _nextCharacter, value);
        }

        public string InitialAmount
        {
            get => _initialAmount;
            set => SetProperty(ref _initialAmount, value);
        }

        /// <summary>
        /// True only once Prepare has received an AvailableBalance and formatted it into text.
        /// </summary>
        public bool HasAvailableBalance => AvailableBalance != null;

        public string AvailableBalance
        {
            get => _availableBalance;
            set => SetProperty(ref _availableBalance, value);
        }

        public SKTypeface AmountTypeface { get; set; }

        /// <summary>
        /// Read from the platform service on every access, not cached.
        /// </summary>
        public float FontScale => _platformService.GetFontScale();

        public override async Task Initialize()
        {
            await base.Initialize();
            // The resource holds an OnPlatform value (or the plain font name), so it is cast
            // through object before the implicit conversion to string for the current platform.
            var font = Application.Current.Resources["PrimaryFontBolder"];
            AmountTypeface = await ConvertSkiaFont(font as string ?? (string)(OnPlatform<string>)(object)font);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Amount was set in Prepare before the view appears, so the view gets the prepared
            // value as current-culture text, e.g. 25.50m becomes "25.50" where the decimal
            // separator is a period.
            InitialAmount = $"{Amount}";
        }

        public AmountSelectionViewModel(IDialogs userDialogs, IPlatformService platformService, IFileStorage fileStorage, Config config) : base()
        {
            _userDialogs = userDialogs;
            _platformService = platformService;
            _fileStorage = fileStorage;
            _config = config;
        }

        protected override string CaptureId => string.Empty;

        public AmountSelectionModel Model
        {
            get => _model;
            set => SetProperty(ref _model, value);
        }

        public bool IsRdcDeposit
        {
            get => _isRdcDeposit;
            set => SetProperty(ref _isRdcDeposit, value);
        }

        public bool IsBillPayment
        {
            get => _isBillPayment;
            set => SetProperty(ref _isBillPayment, value);
        }

        public bool HasExceededLoanAmount
        {
            get => _hasExceededLoanAmount;
            set => SetProperty(ref _hasExceededLoanAmount, value);
        }

        public bool IsValid
        {
            get => _isValid;
            set => SetProperty(ref _isValid, value);
        }

        public string ExceededLoanAmount
        {
            get => _exceededLoanAmount;
            set => SetProperty(ref _exceededLoanAmount, value);
        }

        public string MinimumLoanPayment
        {
            get => _minimumLoanPayment;
            set => SetProperty(ref _minimumLoanPayment, value);
        }

        /// <summary>
        /// Both operands of &amp; are always evaluated, so Model must be set. True for a check
        /// deposit whose amount exceeds Model.DepositLimit, e.g. limit 2500 and amount 3000; the
        /// continue button then shows the deposit-slip text.
        /// </summary>
        public bool CanViewDepositLimitErrorDetails => IsRdcDeposit & Amount > Model.DepositLimit;

        public string ContinueButton => CanViewDepositLimitErrorDetails ? GetText("DownloadDepositSlipButton") : GetText("ContinueButton");

        /// <summary>
        /// Always two decimals with a period whatever the device culture, e.g. 7.5 gives "7.50".
        /// </summary>
        public string FormattedAmount => Amount.ToString("0.00", CultureInfo.InvariantCulture);

        private IMvxCommand<string> _selectNumberCommand;

        /// <summary>
        /// Created on first access; each press is handed to UpdateAmount.
        /// </summary>
        public IMvxCommand<string> SelectNumberCommand => _selectNumberCommand ??= new MvxCommand<string>(UpdateAmount);

        private IMvxAsyncCommand _backCommand;
        /// <summary>
        /// The RDC event is logged before the lock is taken, so every press logs, even after the
        /// modal has closed. Under the lock, the first press marks _completed and closes with
        /// decimal.MinValue as the result instead of an entered amount; later presses return at
        /// once.
        /// </summary>
        public override IMvxAsyncCommand BackCommand =>
            _backCommand ??= new MvxAsyncCommand(async () =>
            {
                if (IsRdcDeposit)
                {
                    LogCommand("rdc.leftAmountModal", null, eventType: FunctionalLoggingEventType.loaded);
                }

                using (var releaser = await _closeLock.LockAsync())
                {
                    if (_completed)
                    {
                        return;
                    }

                    _completed = true;

                    await NavigationService.Close(decimal.MinValue);
                }
            });

        /// <summary>
        /// Takes the one configured document with Id 1, downloads its bytes and writes them to a
        /// temporary PDF. It then closes this modal with decimal.MinValue and opens the file in the
        /// PDF viewer. Single throws when there is no such document or more than one, and any
        /// failure reaches the caller after finally hides the loading indicator.
        /// </summary>
        public virtual async Task DownloadDepositSlip()
        {
            _userDialogs.ShowLoading();
            try
            {
            var document = _config.Documents.Single(x => x.Id == 1);

            using (var httpClient = new HttpClient())
            {
                // Currently assumes Document option is a link to a PDF.
                // If we use other document types elsewhere - will need upgrading.
                var bytes = await httpClient.GetByteArrayAsync(document.Url);

                var options = new StorageOptions
                {
                    DirectoryType = DirectoryType.Temporary,
                };

                // The name embeds the local time down to the second, so downloads made in
                // different seconds get different files.
                var filename = "DepositSlip" + DateTime.Now.ToString("ddMMyyyyhhmmss") + ".pdf";
                var filenameAndPath = _fileStorage.WriteAsBytes(filename, bytes, options);

                // Hidden before the modal closes; finally hides it too when anything above
                // throws.
                _userDialogs.HideLoading();

                // The modal closes first, and the viewer is then opened with the path that
                // WriteAsBytes returned.
                await NavigationService.Close(decimal.MinValue);
                await NavigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView
                {
                    Uri = filenameAndPath,
                    Title = GetText("ViewDepositSlipTitle"),
                });

            }
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Fills the localized AmountLimitFormat text with the limit and waits for the alert to be
        /// dismissed; the modal stays open.
        /// </summary>
        public virtual async Task DisplayTransferLimitError(decimal transferLimit)
        {
            string message = GetText("AmountLimitFormat");
            await _userDialogs.AlertAsync(string.Format(message, transferLimit));
        }

        private IMvxAsyncCommand _submitAmountCommand;

        /// <summary>
        /// Runs under _closeLock and can execute only while Amount is non-zero. Just one limit
        /// check applies, in this order: an RDC deposit against DepositLimit, a bill payment
        /// against BillPaymentLimit, and otherwise AmountLimit when it is set. Over the limit the
        /// modal never closes with the amount: an RDC deposit of 3000 against a 2500 limit
        /// downloads the deposit slip instead, and the other cases show the limit alert.
        /// </summary>
        public IMvxAsyncCommand SubmitAmountCommand =>
            _submitAmountCommand ??= new MvxAsyncCommand(async () =>
            {
                using (var releaser = await _closeLock.LockAsync())
                {
                    if (IsRdcDeposit)
                    {
                        LogCommand("rdc.amountSubmitted", new { Amount }.ToString(), eventType: FunctionalLoggingEventType.loaded);

                        if (Amount > Model.DepositLimit)
                        {
                            await DownloadDepositSlip();
                            return;
                        }
                    }
                    else if (IsBillPayment)
                    {
                        // BillPaymentLimit.Value throws when no limit was supplied, so bill-pay
                        // callers must set one.
                        if (Amount > Model.BillPaymentLimit.Value)
                        {
                            await DisplayTransferLimitError(Model.BillPaymentLimit.Value);
                            return;
                        }
                    }
                    else if (Model.AmountLimit.HasValue)
                    {
                        // Lifted nullable comparison: with AmountLimit 1000 and Amount 1200 the
                        // alert shows 1000 and the modal stays open.
                        if (Amount > Model.AmountLimit)
                        {
                            await DisplayTransferLimitError(Model.AmountLimit.Value);
                            return;
                        }
                    }

                    // Reached only when no limit check returned early; the entered amount becomes
                    // the modal result.
                    await NavigationService.Close(Amount);
                }
            }, () => Amount != decimal.Zero);

        /// <summary>
        /// Leaves Amount unchanged; it only publishes the key through NextCharacter and reruns the
        /// dependent checks.
        /// </summary>
        private void UpdateAmount(string newDigit)
        {
            NextCharacter = new AmountKeystroke
            {
                Key = newDigit,
            };

            Refresh();
        }

        /// <summary>
        /// CanViewDepositLimitErrorDetails and ContinueButton are computed from Amount and raise no
        /// change notifications of their own, so they are re-announced here. The submit command's
        /// can-execute state and the loan check are refreshed at the same time.
        /// </summary>
        private void Refresh()
        {
            SubmitAmountCommand.RaiseCanExecuteChanged();
            RaisePropertyChanged(nameof(CanViewDepositLimitErrorDetails));
            RaisePropertyChanged(nameof(ContinueButton));
            LoanPaymentAmountCheck();
        }

        /// <summary>
        /// Only loan accounts update HasExceededLoanAmount: with 500 remaining, an amount of 600
        /// sets it true and IsValid false, while exactly 500 stays valid. For other account types
        /// the flag keeps its last value, so IsValid follows whatever that value is, false by
        /// default.
        /// </summary>
        private void LoanPaymentAmountCheck()
        {
            if (_model == null)
                return;

            if (_model.AccountType == AccountType.Loan)
            {
                if (_model.LoanAmountRemaining < Amount)
                    HasExceededLoanAmount = true;
                else
                    HasExceededLoanAmount = false;
            }

            IsValid = !HasExceededLoanAmount;
        }

        /// <summary>
        /// The workflow flags come from an exact type match on CallingViewModel, so a subclass of
        /// either workflow counts as neither. The balance uses a fixed format, e.g. 1234.5 becomes
        /// "$1,234.50". Loan accounts get their two localized hints filled with the remaining
        /// amount and the minimum payment. Refresh at the end recomputes the commands and button
        /// state for the prepared amount.
        /// </summary>
        public override void Prepare(AmountSelectionModel parameter)
        {
            Title = parameter.Title;
            Model = parameter;
            Amount = parameter.PreviouslySelectedAmount;
            IsRdcDeposit = parameter.CallingViewModel == typeof(DepositCheckTransferInWorkflowViewModel);
            IsBillPayment = parameter.CallingViewModel == typeof(MoveMoneyBillPayWorkflowViewModel);

            if (IsRdcDeposit)
            {
                LogCommand("rdc.landedOnAmountModal", null, eventType: FunctionalLoggingEventType.loaded);
            }

            if (parameter.AvailableBalance.HasValue)
                AvailableBalance = parameter.AvailableBalance.Value.ToString("$#,##0.00", CultureInfo.InvariantCulture);

            if (parameter.AccountType == AccountType.Loan)
            {
                ExceededLoanAmount = string.Format(GetText("ExceededLoanAmount"), parameter.LoanAmountRemaining);
                MinimumLoanPayment = string.Format(GetText("MinimumLoanPayment"), parameter.MinLoanPayment);
                LoanPaymentAmountCheck();
            }
            else
            {
                IsValid = true;
            }

            Refresh();
        }

        /// <summary>
        /// Takes only a new amount; it keeps the Model and workflow flags from the earlier Prepare
        /// and reruns Refresh for the new value.
        /// </summary>
        public void Prepare(decimal parameter)
        {
            Amount = parameter;
            Refresh();
        }

        /// <summary>
        /// On Android the resource name is cut at the first '#', e.g. "Bold.ttf#Bold" becomes
        /// "Bold.ttf"; on other platforms ".ttf" is appended. The asset is read on a worker thread
        /// and waited for up to 1500 ms. If the read has not finished by then, or has failed, bytes
        /// is still null and the HelveticaNeue family is used instead.
        /// </summary>
        private async Task<SKTypeface> ConvertSkiaFont(string fontString)
        {
            if (Device.RuntimePlatform == Device.Android)
                fontString = fontString.Split('#')[0];
            else
                fontString += ".ttf";

            byte[] bytes = null;

            var getFont = Task.Run(() =>
            {
                var b = _fileStorage.ReadAsBytes(fontString, new StorageOptions()
                { DirectoryType = DirectoryType.AssetResource });
                bytes = b;
                return b;
            });
            var timeout = Task.Delay(1500);

            await Task.WhenAny(getFont, timeout);

            if (bytes != null)
                return SKTypeface.FromData(SKData.Create(new System.IO.MemoryStream(bytes)));
            else
                return SKTypeface.FromFamilyName("HelveticaNeue");
        }


    }
}
