using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Framework
{
    /// <summary>
    /// Table-driven state machine. OnState(...).On(trigger, to) lists the triggers each state
    /// accepts; any other trigger is refused and changes nothing. Triggers are handled one at a
    /// time: a trigger fired from a handler runs after the current one ends. A trigger runs its
    /// data step, enters the new state (transition handlers and timers), then its trigger
    /// handlers. Every new Data value goes to the OnDataSet handlers. An enum member named Any
    /// in the state type matches every state in OnTransition.
    /// </summary>
    public abstract class StateMachine<TState, TTrigger, TData> : IStateMachine<TState, TTrigger, TData>
        where TState : struct
        where TTrigger : struct
    {
        private readonly Dictionary<TState, Dictionary<TTrigger, TState>> _table = new Dictionary<TState, Dictionary<TTrigger, TState>>();
        private readonly List<(TState From, TState To, Func<TData, Task<TData>> Action)> _transitions = new List<(TState, TState, Func<TData, Task<TData>>)>();
        private readonly List<(TTrigger Trigger, Func<TData, Task<TData>> Action, Func<TData, Task<bool>> Guard)> _triggers = new List<(TTrigger, Func<TData, Task<TData>>, Func<TData, Task<bool>>)>();
        private readonly List<(TState To, Func<TData, Task<TData>> Action, Func<TimeSpan?> Interval)> _timers = new List<(TState, Func<TData, Task<TData>>, Func<TimeSpan?>)>();
        private readonly List<Func<TData, Task>> _dataSet = new List<Func<TData, Task>>();
        private readonly SemaphoreSlim _triggerLock = new SemaphoreSlim(1, 1);
        private readonly TState? _any;
        private bool _isRunning;
        private int _entries;
        private TState _current;

        protected StateMachine(TData initialData)
        {
            Data = initialData;
            if (Enum.TryParse("Any", out TState any))
                _any = any;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event TriggerCalledEventHandler<TTrigger, TData> TriggerCalled;

        public TState Current
        {
            get => _current;
            private set
            {
                _current = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Current)));
            }
        }

        protected TData Data { get; private set; }

        /// <summary>
        /// While true every trigger is dropped.
        /// </summary>
        public bool SuppressTrigger { get; set; }

        public bool IsRunning() => _isRunning;

        public virtual async Task Start()
        {
            _isRunning = true;
            await SetData(Data);
        }

        protected StateBuilder OnState(TState state)
        {
            if (!_table.TryGetValue(state, out var triggers))
                _table[state] = triggers = new Dictionary<TTrigger, TState>();
            return new StateBuilder(triggers);
        }

        /// <summary>
        /// Enters the state without a trigger: sets Current, then runs the handlers bound to this
        /// transition and starts the timers of the new state. A trigger its handlers raise waits
        /// until they are done, as it does inside a trigger.
        /// </summary>
        protected async Task ChangeState(TState to)
        {
            await _triggerLock.WaitAsync();
            try { await Enter(to); }
            finally { _triggerLock.Release(); }
        }

        private async Task Enter(TState to)
        {
            _isRunning = true;
            var from = Current;
            Current = to;
            var entry = Interlocked.Increment(ref _entries);

            foreach (var transition in _transitions.Where(t => Matches(t.From, from) && Matches(t.To, to)).ToList())
                await SetData(await transition.Action(Data));

            foreach (var timer in _timers.Where(t => t.To.Equals(to)).ToList())
                _ = RunTimer(timer.Action, timer.Interval, entry);
        }

        public void Trigger(TTrigger trigger, Func<TData, Task<TData>> action = null, [CallerMemberName] string caller = "")
            => _ = TriggerAsync(trigger, action, caller);

        public async Task TriggerAsync(TTrigger trigger, Func<TData, Task<TData>> action = null, [CallerMemberName] string methodName = "")
        {
            if (SuppressTrigger)
                return;

            List<(TTrigger Trigger, Func<TData, Task<TData>> Action, Func<TData, Task<bool>> Guard)> handlers;
            await _triggerLock.WaitAsync();
            try
            {
                if (!_table.TryGetValue(Current, out var triggers) || !triggers.TryGetValue(trigger, out var to))
                    return;

                handlers = _triggers.Where(t => t.Trigger.Equals(trigger)).ToList();
                foreach (var handler in handlers)
                    if (handler.Guard != null && !await handler.Guard(Data))
                        return;

                if (action != null)
                    await SetData(await action(Data));

                await Enter(to);
            }
            finally
            {
                _triggerLock.Release();
            }

            // The trigger's handlers run once the state has changed, outside the lock: a handler may
            // wait on a page's result (Navigate<TViewModel, TResult>) while the next trigger moves on.
            foreach (var handler in handlers.Where(h => h.Action != null))
                await SetData(await handler.Action(Data));

            TriggerCalled?.Invoke(trigger, Data);
        }

        public void OnTransition(TState from, TState to, Func<TData, Task<TData>> action)
            => _transitions.Add((from, to, action));

        public void OnDataSet(Func<TData, Task> action) => _dataSet.Add(action);

        public void OnTrigger(TTrigger trigger, Func<TData, Task<TData>> action = null, Func<TData, Task<bool>> query = null)
            => _triggers.Add((trigger, action, query));

        public void OnTransitionTimer(TState to, Func<TData, Task<TData>> action, Func<TimeSpan?> repeatInterval)
            => _timers.Add((to, action, repeatInterval));

        /// <summary>
        /// Changes the data outside any trigger; the state stays as it is.
        /// </summary>
        public async Task DataProcess(Func<TData, Task<TData>> action)
            => await SetData(await action(Data));

        private bool Matches(TState bound, TState state) => bound.Equals(state) || _any.HasValue && bound.Equals(_any.Value);

        private async Task SetData(TData data)
        {
            Data = data;
            foreach (var handler in _dataSet.ToList())
                await handler(data);
        }

        /// <summary>
        /// Runs the action each interval while the machine stays in the state it entered; leaving
        /// the state, or a null interval, ends it.
        /// </summary>
        private async Task RunTimer(Func<TData, Task<TData>> action, Func<TimeSpan?> repeatInterval, int entry)
        {
            for (var interval = repeatInterval(); interval.HasValue; interval = repeatInterval())
            {
                await Task.Delay(interval.Value);
                if (entry != _entries)
                    return;
                await SetData(await action(Data));
                if (entry != _entries)
                    return;
            }
        }

        protected class StateBuilder
        {
            private readonly Dictionary<TTrigger, TState> _triggers;

            public StateBuilder(Dictionary<TTrigger, TState> triggers) => _triggers = triggers;

            public StateBuilder On(TTrigger trigger, TState to)
            {
                _triggers[trigger] = to;
                return this;
            }
        }
    }
}
