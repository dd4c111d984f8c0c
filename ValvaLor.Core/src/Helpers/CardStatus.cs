namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Returns the card status as an interger so that we can perform Not, And, Or gates in
    /// data checks
    ///
    /// *Values are defined by the FundsConnect docs**
    ///
    /// A larger value may require a Value ToString() to get set in order to get the full card name
    /// </summary>
    public enum CardStatus
    {
        /// <summary>
        /// Values start at 1, so the default value 0 matches no named status.
        /// </summary>
        Deactivated = 1,
        Active = 2,
        Closed = 3,
        Expired = 4,
        HotCard = 5,
        Issued = 6,
        Restricted = 7,
        InquiryOnly = 8,
        IssuedReady = 9,
        // The status CardModel gives a card not yet issued
        New = 10,
    }
}
