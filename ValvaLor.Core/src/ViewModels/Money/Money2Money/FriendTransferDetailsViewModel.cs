/*
 * Shows the details of one friend transfer. The transfer comes in through Prepare and is assigned
 * to the FriendTransfer property. The setter announces the four computed display strings. Those
 * strings depend on whether the transfer was sent or received, and the friend's name appears on
 * the opposite side in each case.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class FriendTransferDetailsViewModel : BaseViewModel<FriendTransfer>
    {
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// A default instance keeps the computed properties from reading a null transfer before
        /// Prepare runs.
        /// </summary>
        FriendTransfer _friendTransfer = new FriendTransfer();

        #region Construtors
        public FriendTransferDetailsViewModel()
        {
        }
        #endregion

        #region Properties
        public FriendTransfer FriendTransfer
        {
            get => _friendTransfer;
            set
            {
                SetProperty(ref _friendTransfer, value);
                // The title, date, from and destination values have no backing fields, so they are
                // refreshed only by these notifications when the transfer changes.
                RaisePropertyChanged(() => TransferTitle);
                RaisePropertyChanged(() => DateValue);
                RaisePropertyChanged(() => FromValue);
                RaisePropertyChanged(() => DestinationValue);
            }
        }

        public string TransferTitle
        {
            get
            {
                // A transfer type that is neither Received nor Sent gives an empty title and,
                // below, empty from and destination values.
                switch (FriendTransfer.TransferType)
                {
                    case FriendTransferType.Received:
                        return GetText("TransferTitleReceived");

                    case FriendTransferType.Sent:
                        return GetText("TransferTitleSent");

                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Formats the date with the full month name, a two-digit day and a four-digit year, using
        /// the current culture's month names.
        /// </summary>
        public string DateValue => FriendTransfer.Date.ToString("MMMM dd, yyyy");

        public string FromValue
        {
            get
            {
                switch (FriendTransfer.TransferType)
                {
                    case FriendTransferType.Received:
                        // For a received transfer the friend is the source and the money lands in
                        // DestinationAccount; for a sent one the sides are swapped: from is
                        // SourceAccount and destination is the friend.
                        return FriendTransfer.FriendName;

                    case FriendTransferType.Sent:
                        return FriendTransfer.SourceAccount;

                    default:
                        return string.Empty;
                }
            }
        }

        public string DestinationValue
        {
            get
            {
                switch (FriendTransfer.TransferType)
                {
                    case FriendTransferType.Received:
                        return FriendTransfer.DestinationAccount;

                    case FriendTransferType.Sent:
                        return FriendTransfer.FriendName;

                    default:
                        return string.Empty;
                }
            }
        }
        #endregion

        #region Life Cycle
        public override void Prepare(FriendTransfer parameter) => FriendTransfer = parameter;
        #endregion
    }
}
