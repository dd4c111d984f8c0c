/*
 * Asks to turn overdraft protection on or off for one account, named by its id and type id.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models.Dashboard
{
    public class UpdateAccountOverdraftOptionRequest : IUpdateAccountOverdraftOptionRequest
    {
        public long AccountId { get; set; }
        public int AccountTypeId { get; set; }
        public bool OverdraftProtection { get; set; }
    }
}
