using ValvaLor.Core.Framework;
using ValvaLor.Core.StateMachine;

namespace ValvaLor.Core.Interfaces.StateMachines
{
    /// <summary>
    /// State machine over BioState and BioTrigger with BioData.
    /// </summary>
    public interface IBioStateMachine : IStateMachine<BioState, BioTrigger, BioData>
    {
    }
}
