namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// Indicates what type of payment method will the user be using to receive their funds.
    /// </summary>
    public enum PaymentMethodSelectionState
    {
        /// <summary>
        /// Explicit values keep the numbers stable if members are reordered or the value is stored.
        /// </summary>
        CheckingAccount = 0,
        DebitCard = 1,
    }
}
