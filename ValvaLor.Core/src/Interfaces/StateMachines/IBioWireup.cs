/*
 * Declares one asynchronous Initialize step.
 */
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.StateMachines
{
    public interface IBioWireup
    {
        Task Initialize();
    }
}
