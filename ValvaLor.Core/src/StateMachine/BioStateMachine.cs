/*
 * Declares the biometric login lifecycle as a table over BioState, listing for each state which
 * BioTrigger leads to which next state, with BioData as the carried payload. The constructor only
 * builds this table, and BioWireup attaches the per-trigger side effects and queries. Start puts
 * the machine into Unintialized, where availability is the first thing settled.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Interfaces.StateMachines;

namespace ValvaLor.Core.StateMachine
{
    public class BioStateMachine : StateMachine<BioState, BioTrigger, BioData>, IBioStateMachine
    {
        public BioStateMachine(BioData initialData) : base(initialData)
        {
            // Availability must be settled first: the only exits from here lead to Available or
            // Unavailable.
            OnState(BioState.Unintialized)
                .On(BioTrigger.BioAvailable, BioState.Available)
                .On(BioTrigger.BioUnavailable, BioState.Unavailable);

            // Every state in this table, including Unavailable itself, accepts BioUnavailable, so
            // losing the sensor is reachable from anywhere.
            OnState(BioState.Available)
                .On(BioTrigger.NoAuthorization, BioState.Unauthorized)
                .On(BioTrigger.StartupAuthorization, BioState.Authorized)
                .On(BioTrigger.Authorized, BioState.Authorized)
                .On(BioTrigger.BioUnavailable, BioState.Unavailable);

            OnState(BioState.Authorized)
                .On(BioTrigger.AuthorizationRevoked, BioState.Available)
                .On(BioTrigger.StartupAuthentication, BioState.Authenticated)
                .On(BioTrigger.Authenticated, BioState.Authenticated)
                .On(BioTrigger.BioUnavailable, BioState.Unavailable);

            // Every exit except backgrounding lands in Authorized or Available. That way a failed,
            // cancelled or expired login steps back only one level, while revocation or turning it
            // off returns to Available.
            OnState(BioState.Authenticated)
                .On(BioTrigger.AuthorizationRevoked, BioState.Available)
                .On(BioTrigger.AuthenticationExpired, BioState.Authorized)
                .On(BioTrigger.AuthenticationCancelled, BioState.Authorized)
                .On(BioTrigger.AuthenticationTurnedOff, BioState.Available)
                .On(BioTrigger.AuthenticationLoginFailed, BioState.Authorized)
                .On(BioTrigger.AuthenticationBackgrounded, BioState.Backgrounded)
                .On(BioTrigger.BioUnavailable, BioState.Unavailable);

            // A backgrounded session can only resume as Authenticated on wakeup or drop to
            // Unavailable.
            OnState(BioState.Backgrounded)
                .On(BioTrigger.AuthenticationWakeup, BioState.Authenticated)
                .On(BioTrigger.BioUnavailable, BioState.Unavailable);
            
            OnState(BioState.Unauthorized)
                .On(BioTrigger.AuthorizationChange, BioState.Available)
                .On(BioTrigger.BioUnavailable, BioState.Unavailable);

            // Wakeup and BioUnavailable loop back to Unavailable, so both are accepted here
            // without leaving; only BioAvailable moves on.
            OnState(BioState.Unavailable)
                .On(BioTrigger.BioAvailable, BioState.Available)
                .On(BioTrigger.AuthenticationWakeup, BioState.Unavailable)
                .On(BioTrigger.BioUnavailable, BioState.Unavailable);
        }

        /// <summary>
        /// Start enters Unintialized directly through ChangeState rather than through a trigger.
        /// </summary>
        public override Task Start() => ChangeState(BioState.Unintialized);
    }
}
