/*
 * Drives the login state machine through one session, checking that the state moves only on
 * triggers allowed from the current state, that transition and trigger handlers run once per
 * matching move, and that suppressing triggers holds the state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Core.StateMachine;
using Xunit;

namespace ValvaLor.Tests
{
    public class LoginStateMachineTests
    {
        [Fact]
        public async Task MovesOnItsTriggersAndRefusesOthers()
        {
            var machine = new LoginStateMachine(new LoginData());
            var entered = new List<LoginState>();
            var loggedOut = 0;
            // As LoginWireup binds them: a transition into LoginStart from any state, a trigger
            // handler, and a guard that lets bio validation run from Welcome only.
            machine.OnTransition(LoginState.Any, LoginState.LoginStart, d => { entered.Add(machine.Current); return Task.FromResult(d); });
            machine.OnTrigger(LoginTrigger.Logout, d => { loggedOut++; return Task.FromResult(d); });
            machine.OnTrigger(LoginTrigger.ValidateBioTrustedDevice, Task.FromResult, d => Task.FromResult(machine.Current == LoginState.Welcome));

            await machine.Start();
            Assert.True(machine.IsRunning());
            Assert.Equal(LoginState.Unauthenticated, machine.Current);

            // Refused: Unauthenticated has no Authenticated trigger, and the guard says no.
            await machine.TriggerAsync(LoginTrigger.Authenticated);
            await machine.TriggerAsync(LoginTrigger.ValidateBioTrustedDevice);
            Assert.Equal(LoginState.Unauthenticated, machine.Current);

            await machine.TriggerAsync(LoginTrigger.Login);
            // The callback given with LoginSuccess receives the machine's data and returns it with
            // a session holding an access token, before PreAuthenticated moves on to
            // Authenticated.
            await machine.TriggerAsync(LoginTrigger.LoginSuccess, d => Task.FromResult(d.SetSession(new SessionModel { AccessToken = "a" })));
            await machine.TriggerAsync(LoginTrigger.PreAuthenticated);
            Assert.Equal(LoginState.Authenticated, machine.Current);

            await machine.TriggerAsync(LoginTrigger.Logout);
            Assert.Equal(LoginState.LoginStart, machine.Current);
            // The transition handler read Current as LoginStart, so it runs after the state has
            // changed; it ran once, as no earlier move entered LoginStart.
            Assert.Equal(new[] { LoginState.LoginStart }, entered);
            Assert.Equal(1, loggedOut);

            // With SuppressTrigger set, a Login trigger leaves the state where it was.
            machine.SuppressTrigger = true;
            await machine.TriggerAsync(LoginTrigger.Login);
            Assert.Equal(LoginState.LoginStart, machine.Current);
        }
    }
}
