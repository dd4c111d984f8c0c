/*
 * Flips the sign of a transaction's amount in place, unless its type is Correction, Withdrawal or
 * Silent.
 */
namespace ValvaLor.Core.Helpers
{
    using ValvaLor.Api.Enums;
    using ValvaLor.Shared.Contracts.Api.Models;

    public class TransactionHelper
    {
        public static void ConvertNegative(ITransaction result)
        {
            if (result.Type != TransactionType.Correction &&
                result.Type != TransactionType.Withdrawal &&
                result.Type != TransactionType.Silent)
            {
                // Calling this twice on the same transaction restores the original sign.
                result.Amount *= -1;
            }
        }
    }
}
