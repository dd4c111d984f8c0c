using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.StateMachine
{
    /// <summary>
    /// A failed check: the server's response and the kind of error it stands for.
    /// </summary>
    public class ErrorContainer
    {
        public ResponseBase Response { get; set; }

        public ErrorType Type { get; set; }
    }
}
