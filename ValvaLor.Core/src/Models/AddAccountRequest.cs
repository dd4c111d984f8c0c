/*
 * Plain data holder for adding an account: assigned name, account type id, routing number and
 * account number.
 */
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models
{
    public class AddAccountRequest : IAddAccountRequest
    {
        public string AssignedName { get; set; }

        public short AccountTypeId { get; set; }

        public string RoutingNumber { get; set; }

        public string AccountNumber { get; set; }
    }
}
