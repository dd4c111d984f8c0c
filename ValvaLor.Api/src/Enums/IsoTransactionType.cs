/*
 * Transaction classes numbered 0 to 8, with Unknown as the zero default.
 */
namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// Based on ISO 8583 definition
    /// </summary>
    public enum IsoTransactionType
    {
        Unknown = 0,
        Authorization = 1,
        Financial = 2,
        FileAction = 3,
        Reversal = 4,
        Reconciliation = 5,
        Administrative = 6,
        Fee = 7,
        NetworkManagement = 8
    }
}
