/*
 * Holds one external Account together with three flags about external accounts: ready to be
 * verified, pending verification, and verified. The constructor takes all four values, and
 * afterwards each property notifies bindings through MvvmCross SetProperty.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models.Modals
{
    public class ExternalTransferLinkAccountModel : MvxNotifyPropertyChanged
    {
        private Account _externalAccount;
        private bool _hasReadyToBeVerifiedExternals;
        private bool _hasPendingVerificationExternals;
        private bool _hasVerifiedExternal;

        public ExternalTransferLinkAccountModel(Account externalAccount, bool hasReadyToBeVerifiedExternals, bool hasPendingVerificationExternals,
            bool hasVerifiedExternal)
        {
            // Fields are set directly rather than through the properties, so building the model
            // raises no change notices; later sets go through SetProperty and notify only on a
            // changed value.
            _externalAccount = externalAccount;
            _hasReadyToBeVerifiedExternals = hasReadyToBeVerifiedExternals;
            _hasPendingVerificationExternals = hasPendingVerificationExternals;
            _hasVerifiedExternal = hasVerifiedExternal;
        }

        public Account ExternalAccount
        {
            get => _externalAccount;
            set => SetProperty(ref _externalAccount, value);
        }

        public bool HasReadyToBeVerifiedExternals
        {
            get => _hasReadyToBeVerifiedExternals;
            set => SetProperty(ref _hasReadyToBeVerifiedExternals, value);
        }

        public bool HasPendingVerificationExternals
        {
            get => _hasPendingVerificationExternals;
            set => SetProperty(ref _hasPendingVerificationExternals, value);
        }

        public bool HasVerifiedExternal
        {
            get => _hasVerifiedExternal;
            set => SetProperty(ref _hasVerifiedExternal, value);
        }
    }
}
