using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Framework
{
    /// <summary>
    /// A thread-safe queue that raises Added after each Enqueue, so a consumer can drain it when
    /// work arrives.
    /// </summary>
    public class TriggeredQueue<T>
    {
        private readonly Queue<T> _queue = new Queue<T>();

        public event EventHandler Added;

        public int Count
        {
            get { lock (_queue) return _queue.Count; }
        }

        public void Enqueue(T item)
        {
            lock (_queue)
                _queue.Enqueue(item);
            Added?.Invoke(this, EventArgs.Empty);
        }

        public T Dequeue()
        {
            lock (_queue)
                return _queue.Dequeue();
        }
    }
}
