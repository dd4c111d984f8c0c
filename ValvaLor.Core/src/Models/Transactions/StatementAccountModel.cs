/*
 * Holds an account's numeric id, its display name and its account number as text.
 */
namespace ValvaLor.Core.Models.Transactions
{
    public class StatementAccountModel
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string AccountNumber { get; set; }
    }
}
