using ValvaLor.Core.Framework;
using ValvaLor.Core.StateMachine;

namespace ValvaLor.Core.Interfaces.StateMachines
{
    /// <summary>
    /// State machine over SignupState and SignupTrigger with SignupData.
    /// </summary>
    public interface ISignupStateMachine : IStateMachine<SignupState, SignupTrigger, SignupData>
    {
    }
}
