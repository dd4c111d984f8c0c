/*
 * Holds the selected payee and whether the bill-pay workflow is active.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Services
{
    public class PayeeService : IPayeeService
    {
        public bool IsBillPayWorkflow { get; set; }

        public Payee Payee { get; set; }
    }
}
