/*
 * Account listing split by kind: checking and savings accounts come back as Account sequences,
 * while loans use the separate Loan model.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    /// <summary>
    /// AccountResponse base on account type
    /// </summary>
    public class AccountsResponse : ResponseBase, IResponseBase
    {
        public IEnumerable<Account> CheckingAccounts { get; set; }
        public IEnumerable<Loan> LoanAccounts { get; set; }
        public IEnumerable<Account> SavingsAccounts { get; set; }
    }
}
