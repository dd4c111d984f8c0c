namespace ValvaLor.Core.Helpers
{
    public enum WalletStatus
    {
        /// <summary>
        /// -1 means the status has not been fetched; 0 is already an Apple error, so it cannot mark
        /// "not set".
        /// </summary>
        Uninitialized = -1, //Not fetched
        AppleGenericError = 0,
        AppleUnsupported = 1,
        AppleUserCancelled = 2,
        AppleReady = 3, //Device and iCloud acct is valid the issuer supports
        AppleAdded = 4, //User added token to wallet
        AppleAlreadyAdded = 5,
        /// <summary>
        /// Values 0–5 are Apple states and 6–12 are Samsung states.
        /// </summary>
        SamsungNotSupported = 6, //Device does not support Samsung pay
        SamsungAccountSetUpRequired = 7,
        SamsungUpdateRequired = 8,
        SamsungReady = 9,
        SamsungAdded = 10,
        SamsungAlreadyAdded = 11,
        SamsungPayGenericError = 12
    }
}
