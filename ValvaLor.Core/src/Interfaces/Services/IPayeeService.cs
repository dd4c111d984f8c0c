/*
 * Holds a settable payee and a flag for whether the bill pay workflow is active.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPayeeService
    {
        bool IsBillPayWorkflow { get; set; }
        Payee Payee { get; set; }
    }
}
