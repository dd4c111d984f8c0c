/*
 * Describes what a transfer targets, and Type records which constructor ran: a single account, a
 * source and destination pair, a loan, or transaction settings. A null account or loan is accepted
 * and marked NullAccount, while null transaction settings throw.
 */
using ValvaLor.Api.Models;
using ValvaLor.Shared.Contracts.Data;
using System;

namespace ValvaLor.Core.Models.Money
{
    public class MoneyTransfer
    {
        public MoneyTransfer(Account account)
        {
            if (account == null)
                Type = TransferType.NullAccount;
            else
                Type = TransferType.Account;

            Account = account;
        }

        /// <summary>
        /// Type depends only on the destination; a null source is stored without changing Type.
        /// </summary>
        public MoneyTransfer(Account sourceAccount, Account destinationAccount)
        {
            if (destinationAccount == null)
                Type = TransferType.NullAccount;
            else
                Type = TransferType.Account;

            Account = destinationAccount;
            SourceAccount = sourceAccount;
        }

        public MoneyTransfer(Loan loan)
        {
            if (loan != null)
                Type = TransferType.Loan;
            else
                Type = TransferType.NullAccount;

            Loan = loan;
        }

        public MoneyTransfer(IAccountTransactionSettings transactionSettings)
        {
            // Throws System.Exception, with a message naming the property, when the settings are
            // null.
            TransactionSettings = transactionSettings ?? throw new Exception($"{nameof(MoneyTransfer)} {nameof(TransactionSettings)} can not be null");
            Type = TransferType.Transaction;
        }

        public TransferType Type { get; private set; }
        public Account SourceAccount { get; private set; }
        public Account Account { get; private set; }
        public Loan Loan { get; private set; }
        public IAccountTransactionSettings TransactionSettings { get; private set; }
        /// <summary>
        /// Defaults to true; it is the only member that can be set after construction.
        /// </summary>
        public bool DefaultTheDestination { get; set; } = true;
    }
}
