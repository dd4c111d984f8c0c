/*
 * Exception raised when the server reports maintenance. The HTTP handler throws it, with no
 * message, when a response carries a MaintenancePage header.
 */
using System;
namespace ValvaLor.Api.Exceptions
{
    public class MaintenanceOngoingException : global::System.Exception
    {
        public MaintenanceOngoingException()
        {
        }

        public MaintenanceOngoingException(string message)
            : base(message)
        {
        }

        public MaintenanceOngoingException(string message, global::System.Exception inner)
            : base(message, inner)
        {
        }
    }
}
