using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaLor.Api.Exceptions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The exception itself, or the inner exceptions of an AggregateException (flattened), each
        /// followed by its chain of inner exceptions.
        /// </summary>
        public static IEnumerable<Exception> FlattenAndExtract(this Exception ex)
        {
            var roots = ex is AggregateException aggregate ? aggregate.Flatten().InnerExceptions.AsEnumerable() : new[] { ex };
            foreach (var root in roots)
                for (var e = root; e != null; e = e.InnerException)
                    yield return e;
        }
    }
}
