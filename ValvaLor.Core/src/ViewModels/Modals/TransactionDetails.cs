/*
 * Plain data holder that groups an Account, a Transaction and a TextType value, with no logic of
 * its own.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class TransactionDetails
    {
        public Account Account { get; set; }
        public Transaction Transaction { get; set; }
        public TextType TransactionType { get; set; }
    }
}
