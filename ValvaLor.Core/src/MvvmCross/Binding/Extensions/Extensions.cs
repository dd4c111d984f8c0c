/*
 * Counts the items of a non-generic sequence by stepping its enumerator to the end, then disposes
 * the enumerator if it supports disposal.
 */
using System.Collections;
using System.Collections.Generic;

namespace MvvmCross.Binding.Extensions
{
    public static class Extensions
    {
        /// <summary>
        /// Walks the whole sequence to count it.
        /// </summary>
        public static int Count(this IEnumerable enumerable)
        {
            int result = 0;
            IEnumerator enumerator = enumerable.GetEnumerator();
            // On an empty sequence the first MoveNext returns false, so the result stays 0.
            while (enumerator.MoveNext())
            {
                result++;
            }

            (enumerator as System.IDisposable)?.Dispose();

            return result;
        }
    }
}
