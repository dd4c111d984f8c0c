/*
 * Shows the details of one transaction. Prepare copies fields from the TransactionDetails
 * parameter into bindable properties and decides, per transaction type, which extra fields appear
 * and whether check images should be fetched. When the view appears, an asynchronous load asks the
 * account model for the check's front and back images behind a loading dialog, but only if Prepare
 * set the flag and both ids are known. The support command dials the localized support number. The
 * overridden back command records an Apptentive engagement for interest or direct-deposit
 * transactions before running the base navigation. Prepare must run before ViewAppeared, because
 * the image load reads the ids and the flag it stores.
 */
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.ViewModels.Transactions
{
    /// <summary>
    /// State is filled once per navigation in Prepare, and the check images arrive later, after the
    /// view appears.
    /// </summary>
    public class TransactionDetailsViewModel : BaseViewModel<TransactionDetails>
    {
        protected readonly IDialogs UserDialogs;
        protected readonly IAccountModel AccountModel;
        protected readonly IPlatformService PlatformService;
        protected readonly IApptentiveService ApptentiveService;

        /// <summary>
        /// Set by Prepare for check-bearing types when posted check details exist; it is false by
        /// default, so other transactions skip the image request entirely.
        /// </summary>
        bool _loadCheckImages;
        /// <summary>
        /// Both ids stay null when the account or the posted details are missing, which also
        /// suppresses the check image request.
        /// </summary>
        long? _personAccountId;
        long? _transactionId;

        #region public properties

        private string _transactionSubtitle;
        private string _transactionTitle;
        private decimal _amount;
        private bool _isPosted;
        private bool _displayDepositIcon;
        private string _account;
        private string _sourceAccount;
        private string _destinationAccount;
        private string _cardNumber;
        private string _checkNumber;
        private byte[] _checkFront;
        private byte[] _checkBack;
        private string _merchantDetail;
        private string _note;
        private string _statusDate;
        private DateTime? _holdExpirationDate;
        private TransactionType _transactionType;
        /// <summary>
        /// Defaults to true; Prepare clears it only for interest payments, chargeback wins and
        /// positive or negative adjustments.
        /// </summary>
        private bool _isDisputable = true;
        private bool _isApyQualifyingTransaction;
        private string _perksQualifyingPurchaseLabel;

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value><c>true</c> if the transaction is posted; otherwise, <c>false</c>.</value>
        public bool IsPosted
        {
            get { return _isPosted; }
            set { SetProperty(ref _isPosted, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value><c>true</c> if the deposit icon is displayed; otherwise, <c>false</c>.</value>
        public bool DisplayDepositIcon
        {
            get { return _displayDepositIcon; }
            set { SetProperty(ref _displayDepositIcon, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The account</value>
        public string Account
        {
            get { return _account; }
            set { SetProperty(ref _account, value); }
        }
        
        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The source account</value>
        public string SourceAccount
        {
            get { return _sourceAccount; }
            set { SetProperty(ref _sourceAccount, value); }
        }
        
        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The destination account</value>
        public string DestinationAccount
        {
            get { return _destinationAccount; }
            set { SetProperty(ref _destinationAccount, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value><c>true</c> if is apy qualifying transaction; otherwise, <c>false</c>.</value>
        public bool IsApyQualifyingTransaction
        {
            get { return _isApyQualifyingTransaction; }
            set { SetProperty(ref _isApyQualifyingTransaction, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get { return _amount; }
            set { SetProperty(ref _amount, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The card number.</value>
        public string CardNumber
        {
            get { return _cardNumber; }
            set { SetProperty(ref _cardNumber, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The check number.</value>
        public string CheckNumber
        {
            get { return _checkNumber; }
            set { SetProperty(ref _checkNumber, value); }
        }

        /// <summary>
        /// Raw bytes of the check's front image; stays null until LoadCheckImages receives a
        /// non-null front image.
        /// </summary>
        public byte[] CheckFront
        {
            get { return _checkFront; }
            set { SetProperty(ref _checkFront, value); }
        }
        /// <summary>
        /// Raw bytes of the check's back image, filled the same way as CheckFront.
        /// </summary>
        public byte[] CheckBack
        {
            get { return _checkBack; }
            set { SetProperty(ref _checkBack, value); }
        }
        
        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The merchant detail.</value>
        public string MerchantDetail
        {
            get { return _merchantDetail; }
            set { SetProperty(ref _merchantDetail, value); }
        }
        
        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The note.</value>
        public string Note
        {
            get { return _note; }
            set { SetProperty(ref _note, value); }
        }
        
        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The transaction subtitle.</value>
        public string TransactionSubtitle
        {
            get { return _transactionSubtitle; }
            set { SetProperty(ref _transactionSubtitle, value); }
        }
        
        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The transaction title.</value>
        public string TransactionTitle
        {
            get { return _transactionTitle; }
            set { SetProperty(ref _transactionTitle, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The status date.</value>
        public string StatusDate
        {
            get { return _statusDate; }
            set { SetProperty(ref _statusDate, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The hold expiration date.</value>
        public DateTime? HoldExpirationDate
        {
            get { return _holdExpirationDate; }
            set { SetProperty(ref _holdExpirationDate, value); }
        }


        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>If this transaction can be disputed by the card holder</value>
        public bool IsDisputable
        {
            get { return _isDisputable; }
            set { SetProperty(ref _isDisputable, value); }
        }

        /// <summary>
        /// MVX property bound from TransactionDetailsView
        /// </summary>
        /// <value>The perks qualifying purchase label.</value>
        public string PerksQualifyingPurchaseLabel
        {
            get { return _perksQualifyingPurchaseLabel; }
            set { SetProperty(ref _perksQualifyingPurchaseLabel, value); }
        }

        #endregion

        /// <summary>
        /// Only stores the injected services; no data is read here, since the transaction arrives
        /// later through Prepare.
        /// </summary>
        public TransactionDetailsViewModel(IDialogs userDialogs, IAccountModel accountModel, IPlatformService platformService, IApptentiveService apptentiveService)
            : base(null, false)
        {
            this.UserDialogs = userDialogs;
            this.AccountModel = accountModel;
            this.PlatformService = platformService;
            this.ApptentiveService = apptentiveService;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // MvxNotifyTask runs the load without blocking the appearance callback; it fires on
            // every appearance, so returning to this screen requests the images again.
            MvxNotifyTask.Create(async () => 
            {
                await LoadCheckImages();
            });
        }
        
        private async Task LoadCheckImages()
        {
            // Guards in order: the flag from Prepare, then both ids; if any check fails, nothing
            // is requested and no loading dialog appears.
            if (_loadCheckImages)
            {
                if (_personAccountId.HasValue && _transactionId.HasValue)
                {
                    // The loading indicator is disposed when the using block ends, including when
                    // the request throws.
                    using (UserDialogs.Loading())
                    {
                        var checkResponse = await AccountModel.GetTransactionCheckImage(_personAccountId.Value,_transactionId.Value);
                        // Each side is assigned only when present, so a null response or a
                        // response missing one image leaves that side's earlier bytes in place.
                        if(checkResponse?.FrontImage != null)
                            CheckFront = checkResponse.FrontImage;
                        if(checkResponse?.BackImage != null)
                            CheckBack = checkResponse.BackImage;
                    }
                }
            }
        }

        private IMvxCommand _callSupportCommand;
        /// <summary>
        /// Built lazily on first access and cached; the localized support number is turned into a
        /// tel: URI for the platform to open.
        /// </summary>
        public IMvxCommand CallSupportCommand => _callSupportCommand ??
            (_callSupportCommand = new MvxCommand(() =>
            PlatformService.OpenUri($"tel:{GetText("SupportPhoneNumber")}")));

        public override void Prepare(TransactionDetails parameter)
        {
            // Ids are kept for LoadCheckImages; null-conditional access lets a missing account or
            // an unposted transaction leave them null.
            _personAccountId = parameter.Account?.PersonAccountId;
            _transactionId = parameter.Transaction?.PostedTransactionDetails?.Id;
            // Transaction and Account must be non-null here, because their members are read
            // directly.
            TransactionTitle = parameter.Transaction.Counterpart;
            // Upper-cased interpolation text of the type, or null when the type or its text is
            // missing.
            TransactionSubtitle = parameter.TransactionType?.InterpolationText?.ToUpper();
            // A transaction counts as posted exactly when posted details exist; the card-number
            // branch below relies on this.
            IsPosted = parameter.Transaction.PostedTransactionDetails != null;
            // Only posted transactions can carry check details, so a pending check deposit gets
            // false here unless posted details are also present.
            var isCheckTransaction = parameter.Transaction.PostedTransactionDetails?.CheckDetails != null;
            Amount = parameter.Transaction.Amount;
            // Full month name, unpadded day and four-digit year; card charges replace this below
            // with a format that adds the time.
            StatusDate = parameter.Transaction.StatusDate.ToString("MMMM d, yyyy");
            // Null unless the transaction is pending and has account hold details with an
            // expiration date.
            HoldExpirationDate = parameter.Transaction?.PendingTransactionDetails?.AccountHoldDetails?.ExpirationDate;
            Account = parameter.Account.Name;
            _transactionType = parameter.Transaction.Type;
            Note = parameter.Transaction.Note;

            // Each case changes only the fields its type shows; types without a case keep the
            // values set above, with IsDisputable true and no check number.
            switch (parameter.Transaction.Type)
            {
                case TransactionType.CardCharge:
                    StatusDate = parameter.Transaction.StatusDate.ToString("MMMM d, yyyy - h:mmtt");
                    // The card number comes from the posted details when posted, otherwise from
                    // the pending details; either path can yield null.
                    CardNumber = IsPosted ?
                        parameter.Transaction?.PostedTransactionDetails?.CardTransactionDetails?.CardNumber :
                        parameter.Transaction?.PendingTransactionDetails?.CardTransactionDetails?.CardNumber;
                    MerchantDetail = parameter.Transaction.TransactionTypeCoreXRef;
                    break;
                case TransactionType.CheckPayment:
                    // Check payments replace the counterpart title with the localized Payee text.
                    TransactionTitle = GetText("Payee");
                    // The check number is taken only from the posted check details, converted to
                    // text and trimmed; without them it is null and no images are requested.
                    CheckNumber = isCheckTransaction ? parameter.Transaction.PostedTransactionDetails?.CheckDetails?.Number?.ToString()?.Trim() : null;
                    _loadCheckImages = isCheckTransaction;
                    break;
                case TransactionType.CheckDeposit:
                    CheckNumber = isCheckTransaction ? parameter.Transaction.PostedTransactionDetails?.CheckDetails?.Number?.ToString()?.Trim() : null;
                    _loadCheckImages = isCheckTransaction;
                    break;
                case TransactionType.PendingCheckDeposit:
                    CheckNumber = isCheckTransaction ? parameter.Transaction.PostedTransactionDetails?.CheckDetails?.Number?.ToString()?.Trim() : null;
                    _loadCheckImages = isCheckTransaction;
                    break;
                case TransactionType.AtmWithdrawal:
                    CheckNumber = isCheckTransaction ? parameter.Transaction.PostedTransactionDetails?.CheckDetails?.Number?.ToString()?.Trim() : null;
                    _loadCheckImages = isCheckTransaction;
                    break;
                case TransactionType.PaymentCheckCredit:
                    CheckNumber = isCheckTransaction ? parameter.Transaction.PostedTransactionDetails?.CheckDetails?.Number?.ToString()?.Trim() : null;
                    _loadCheckImages = isCheckTransaction;
                    break;
                case TransactionType.DisputedTransaction:
                    // Disputed transactions show no subtitle, overriding the one set above.
                    TransactionSubtitle = string.Empty;
                    break;
                case TransactionType.InterestPayment:
                    // Interest payments show the deposit icon and cannot be disputed.
                    DisplayDepositIcon = true;
                    IsDisputable = false;
                    break;
                case TransactionType.ChargebackTransaction:
                    CheckNumber = isCheckTransaction ? parameter.Transaction.PostedTransactionDetails?.CheckDetails?.Number?.ToString()?.Trim() : null;
                    _loadCheckImages = isCheckTransaction;
                    break;
                // These three types share one branch, and none of them can be disputed.
                case TransactionType.ChargebackWinTransaction:
                case TransactionType.AdjustmentPositive:
                case TransactionType.AdjustmentNegative:
                    IsDisputable = false;
                    break;
            }

            IsApyQualifyingTransaction = parameter.Transaction.IsApyQualifyingTransaction;

            // The localized label takes the month and year of QualifiedTransaction as its two
            // format arguments, so QualifiedTransaction must be set whenever the flag is true.
            if (parameter.Transaction.IsApyQualifyingTransaction)
                PerksQualifyingPurchaseLabel = string.Format(GetText(nameof(PerksQualifyingPurchaseLabel)),
                    parameter.Transaction.QualifiedTransaction.Month,
                    parameter.Transaction.QualifiedTransaction.Year);

        }

        /// <summary>
        /// Sends at most one engagement event before leaving. Interest payments take priority;
        /// otherwise a title containing "direct deposit" in any letter case sends the
        /// direct-deposit event, and a null title sends nothing.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            if (_transactionType == TransactionType.InterestPayment)
            {
                ApptentiveService.Engage("interest_transaction_viewed");
            }
            else if (TransactionTitle?.ToLower().Contains("direct deposit") ?? false)
            {
                ApptentiveService.Engage("direct_deposit_transaction_viewed");
            }
            // base.BackCommand reaches the inherited command, not this override, so there is no
            // recursion, and navigation happens only after the event is sent.
            await base.BackCommand.ExecuteAsync();
        }));

        /// <summary>
        /// Backing field for the lazily built back command, reused on every invocation.
        /// </summary>
        private IMvxAsyncCommand _backCommand;
    }
}
