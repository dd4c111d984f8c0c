/*
 * Exception type with no members of its own, passing the empty, message-only and
 * message-plus-inner-exception constructor forms straight to Exception.
 */
using System;

namespace ValvaLor.Core.Interfaces.Services
{
    public class SsoLoginException : Exception
    {
        public SsoLoginException()
        { }

        public SsoLoginException(string message) : base(message)
        { }

        public SsoLoginException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
