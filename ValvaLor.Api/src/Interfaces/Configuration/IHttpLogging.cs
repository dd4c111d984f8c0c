/*
 * A single hook that reports a timed-out call, given the endpoint and the timeout as an int.
 */
namespace ValvaLor.Api.Interfaces.Configuration
{
    public interface IHttpLogging
    {
        void LogTimeout(string endpoint, int timeout);
    }
}
