/*
 * Holds an assigned name, an account type id, and the routing and account numbers for adding an
 * account.
 */
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class AddAccountRequest
    {
        public String AssignedName { get; set; }

        public Int16 AccountTypeId { get; set; }

        public String RoutingNumber { get; set; }

        public String AccountNumber { get; set; }

    }
}
