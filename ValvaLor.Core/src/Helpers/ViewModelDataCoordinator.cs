/*
 * Collects actions to run after a view appears, and runs all of them with a given parameter each
 * time ProcessQueue is called. Actions stay queued until Clear removes them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace ValvaLor.Core.Helpers
{
    public class ViewModelDataCoordinator<TParameter>
    {
        private readonly object _mutex = new object();
        private readonly ConcurrentBag<Action<TParameter>> _list = new ConcurrentBag<Action<TParameter>>();

        public void QueueViewAppearedAction(Action<TParameter> action)
        {
            lock (_mutex)
            {
                _list.Add(action);
            }
        }

        /// <summary>
        /// Runs a snapshot taken under the lock, so actions can queue more without blocking. Those
        /// new actions wait for the next call. ConcurrentBag keeps no insertion order.
        /// </summary>
        public void ProcessQueue(TParameter parameter)
        {
            List<Action<TParameter>> copy = null;
            lock (_mutex)
            {
                copy = _list.ToList();
            }

            copy.ForEach((action) => {
                action.Invoke(parameter);
            });
        }

        public void Clear()
        {
            lock (_mutex)
            {
                // ConcurrentBag has no Clear here, so items are taken one at a time until it is
                // empty.
                while (!_list.IsEmpty)
                {
                    _list.TryTake(out _);
                }
            }
        }
    }
}
