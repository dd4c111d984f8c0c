/*
 * Prepare stores the model and sets one of three flags from its verified, ready and pending
 * booleans, and the view binds to those flags and to the two name messages. The messages read
 * Model without a null check, so Prepare must run first. The add command logs the tap and opens
 * the manage payments screen on its outside accounts tab.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// Modal that picks one of three messages depending on whether the user has no outside
    /// accounts, ones ready to verify, or ones still pending.
    /// </summary>
    public class ExternalTransferLinkAccountViewModel : BaseViewModel<ExternalTransferLinkAccountModel>
    {
        private ExternalTransferLinkAccountModel _model;
        /// <summary>
        /// These three flags start false and only Prepare sets them, and only ever to true.
        /// </summary>
        private bool _hasNoExternalAccountsLinked;
        private bool _hasPendingVerificationExternal;
        private bool _hasReadyToBeVerified;
        private IMvxCommand _addAnotherExternalAccountCommand;
        protected override string CaptureId => string.Empty;

        public ExternalTransferLinkAccountModel Model
        {
            get => _model;
            set => SetProperty(ref _model, value);
        }

        public bool HasNoExternalAccountsLinked
        {
            get => _hasNoExternalAccountsLinked;
            set => SetProperty(ref _hasNoExternalAccountsLinked, value);
        }

        public bool HasPendingVerificationExternal
        {
            get => _hasPendingVerificationExternal;
            set => SetProperty(ref _hasPendingVerificationExternal, value);
        }

        public bool HasReadyToBeVerified
        {
            get => _hasReadyToBeVerified;
            set => SetProperty(ref _hasReadyToBeVerified, value);
        }

        /// <summary>
        /// Empty when no outside account is supplied, so the view can show the label without a
        /// name.
        /// </summary>
        public string VerifiableMessage
        {
            get
            {
                if (Model.ExternalAccount != null)
                {
                    return string.Format(GetText("VerifiableMessageFormat"), Model.ExternalAccount.Name);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Built the same way as VerifiableMessage but from the non-verifiable format, and also
        /// empty when no outside account is supplied.
        /// </summary>
        public string NonVerifiableMessage
        {
            get
            {
                if (Model.ExternalAccount != null)
                {
                    return string.Format(GetText("NonVerifiableMessageFormat"), Model.ExternalAccount.Name);
                }

                return string.Empty;
            }
        }

        public override void Prepare(ExternalTransferLinkAccountModel parameter)
        {
            Model = parameter;

            // Exactly one flag is set. Ready to verify takes priority over pending when both exist
            // and nothing is verified.
            if (!parameter.HasVerifiedExternal &&
                !parameter.HasPendingVerificationExternals && !parameter.HasReadyToBeVerifiedExternals)
            {
                // With no verified, pending or ready accounts, the no-accounts message is shown
                // and its load is logged.
                LogCommand("externalAccount.noExternalAccounts", eventType: FunctionalLoggingEventType.loaded);
                HasNoExternalAccountsLinked = true;
            }
            else if (!parameter.HasVerifiedExternal && parameter.HasReadyToBeVerifiedExternals)
            {
                HasReadyToBeVerified = true;
            }
            else if (!parameter.HasVerifiedExternal && parameter.HasPendingVerificationExternals)
            {
                HasPendingVerificationExternal = true;
            }
            else
            {
                // Reached whenever a verified outside account exists, whatever the other two flags
                // are. For example, verified true and pending true still lands here, so the
                // no-accounts message shows and the same event is logged.
                LogCommand("externalAccount.noExternalAccounts", eventType: FunctionalLoggingEventType.loaded);
                HasNoExternalAccountsLinked = true;
            }
        }

        /// <summary>
        /// Built once and cached on first read. It is exposed as IMvxCommand although it holds an
        /// async command. The modal itself is not closed before navigating.
        /// </summary>
        public IMvxCommand AddAnotherExternalAccountCommand =>
            _addAnotherExternalAccountCommand ?? (_addAnotherExternalAccountCommand = new MvxAsyncCommand(async () =>
            {
                LogCommand("externalAccount.addAnotherExternalAccount", eventType: FunctionalLoggingEventType.clicked);
                await NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab
                    .ExternalAccounts);
            }));
    }
}
