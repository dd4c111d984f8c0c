/*
 * Extends the generic state machine over LoginState, LoginTrigger and LoginData with property
 * change notification, a stored post-login navigation that can be cleared, and a Bio check entry
 * point.
 */
using System.ComponentModel;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.StateMachine;

namespace ValvaLor.Core.Interfaces.StateMachines
{
    public interface ILoginStateMachine : IStateMachine<LoginState, LoginTrigger, LoginData>, INotifyPropertyChanged
    {
        bool HandlePostLoginNavigation { get; set; }
        NavigationDataHelper PostLoginNavigation { get; set; }
        void ClearPostLoginNavigation();
        /// <summary>
        /// firstTimeUIEnabled is false when omitted.
        /// </summary>
        void BioCheck(BioState bioState, bool firstTimeUIEnabled = false);
    }
}
