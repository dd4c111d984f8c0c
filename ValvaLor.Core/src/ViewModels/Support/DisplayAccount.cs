using System;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.ViewModels.Support
{
    public class DisplayAccount
    {
        public long? Id { get; set; }
        public string Name { get; set; }
        public AccountType Type { get; set; }
        public string LastFourDigits { get; set; }
        public AccountStatus Status { get; set; }

        public static DisplayAccount FromAccount(Account account)
        {
            // Takes the last four characters of the account number, with Math.Max keeping the
            // start at zero, so "123456" gives "3456" and "12" stays "12". A null or empty number
            // becomes "0000".
            string lfd = string.IsNullOrEmpty(account.AccountNumber) ? "0000" : account.AccountNumber.Substring(Math.Max(0, account.AccountNumber.Length - 4));
            // Name carries the digits as a suffix, e.g. "Checking" becomes "Checking - #3456".
            return new DisplayAccount() { Id = account.Id, Name = account.Name + " - #" + lfd, Type = account.Type, LastFourDigits = lfd, Status = account.Status };
        }

        public static DisplayAccount FromLoan(Loan account)
        {
            string lfd = string.IsNullOrEmpty(account.AccountNumber) ? "0000" : account.AccountNumber.Substring(Math.Max(0, account.AccountNumber.Length - 4));
            // Unlike FromAccount, Status is never set here, so it keeps AccountStatus's default
            // value.
            return new DisplayAccount() { Id = account.Id, Name = account.Name + " - #" + lfd, Type = account.Type, LastFourDigits = lfd};
        }
    }
}
