/*
 * State machine contract over struct-typed state and trigger enums carrying a payload of type
 * Data: callers register transition, trigger, data and timer handlers, start it, then fire
 * triggers that may run an asynchronous Data-to-Data action. It raises PropertyChanged and
 * TriggerCalled.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
namespace ValvaLor.Core.Framework
{
    public interface IStateMachine<StateEnum, TriggerEnum, Data> : INotifyPropertyChanged
         where StateEnum : struct
         where TriggerEnum : struct
    {
        StateEnum Current { get; }

        Task Start();

        /* Backwards compatibility for synchronous actions */
        void Trigger(
            TriggerEnum trigger,
            Func<Data, Task<Data>> action = null,
            [CallerMemberName]string caller = ""
            );

        /// <summary>
        /// When methodName is not passed, the compiler fills it with the calling member's name
        /// through CallerMemberName.
        /// </summary>
        Task TriggerAsync(
            TriggerEnum trigger,
            Func<Data, Task<Data>> action = null,
            [CallerMemberName]string methodName = ""
            );

         void OnTransition(StateEnum from, StateEnum to, Func<Data, Task<Data>> action);

         void OnDataSet(Func<Data, Task> action);

         void OnTrigger(
                TriggerEnum trigger,
                Func<Data, Task<Data>> action = null,
                Func<Data, Task<bool>> query = null
                );

         /// <summary>
         /// repeatInterval returns a nullable TimeSpan, so it may yield null instead of an
         /// interval.
         /// </summary>
         void OnTransitionTimer(
                StateEnum to,
                Func<Data, Task<Data>> action,
                Func<TimeSpan?> repeatInterval
                );

        Task DataProcess(Func<Data, Task<Data>> action);

        event TriggerCalledEventHandler<TriggerEnum, Data> TriggerCalled;

        bool IsRunning();

        bool SuppressTrigger { get; set; }
    }

    /// <summary>
    /// Handler for TriggerCalled, given the trigger that fired and the data it carries.
    /// </summary>
    public delegate void TriggerCalledEventHandler<TTriggerEnum, TData>(TTriggerEnum trigger, TData data);

}
