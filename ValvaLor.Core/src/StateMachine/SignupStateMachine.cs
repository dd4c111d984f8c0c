/*
 * Defines the signup flow as a state machine over SignupState, driven by SignupTrigger and
 * carrying SignupData with a result and a trust flag. The constructor registers the allowed
 * transitions, and Start moves the machine into Waiting.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.Framework;

namespace ValvaLor.Core.StateMachine
{
    public class SignupData
    {
        public SignupData(SignupResult result, Core.Models.TrustedFlag isTrusted)
        {
            this.Result = result;
            this.IsTrusted = isTrusted;
        }

        public SignupResult Result { get; }
        public Core.Models.TrustedFlag IsTrusted { get; }
    }

    public class SignupStateMachine : ValvaLor.Core.Framework.StateMachine<SignupState, SignupTrigger, SignupData>, ISignupStateMachine
    {            
        /// <summary>
        /// Waiting leads to SigningUp, which returns to Waiting on cancel or moves to SignupFailed
        /// or SignupSuccess. A failure can retry into SigningUp, and a success returns to Waiting
        /// on StartLogin.
        /// </summary>
        public SignupStateMachine(SignupData initialData) : base(initialData)
        {
            OnState(SignupState.Waiting).On(SignupTrigger.StartSignup, SignupState.SigningUp);

            OnState(SignupState.SigningUp).On(SignupTrigger.SignupCancelled, SignupState.Waiting)
                                    .On(SignupTrigger.SignupFailed, SignupState.SignupFailed)
                                    .On(SignupTrigger.SignupSuccess, SignupState.SignupSuccess);

            OnState(SignupState.SignupSuccess).On(SignupTrigger.StartLogin, SignupState.Waiting);

            OnState(SignupState.SignupFailed).On(SignupTrigger.StartSignup, SignupState.SigningUp);
        }

        public override Task Start() => ChangeState(SignupState.Waiting);
    }
}
