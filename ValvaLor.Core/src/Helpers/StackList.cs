using System.Collections.Generic;
using System.Linq;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// A stack whose items can also be listed and taken out from the middle.
    /// </summary>
    public class StackList<T>
    {
        private readonly List<T> _items = new List<T>();

        public int Count => _items.Count;

        public void Push(T item) => _items.Add(item);

        public T Pop()
        {
            var item = _items[_items.Count - 1];
            _items.RemoveAt(_items.Count - 1);
            return item;
        }

        /// <summary>
        /// A copy, so callers may remove items while walking it.
        /// </summary>
        public IEnumerable<T> Find() => _items.ToList();

        public bool Remove(T item) => _items.Remove(item);
    }
}
