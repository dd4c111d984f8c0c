namespace ValvaLor.Core.Models.Money
{
    public enum TransferType
    {
        /// <summary>
        /// Explicit values run from 1 to 4. 0 is not a named type.
        /// </summary>
        Account = 1,
        Transaction = 2,
        NullAccount = 3,
        Loan = 4,
        // The next-day transfer the mock transfers carry
        NextDay = 5,
    }
}
