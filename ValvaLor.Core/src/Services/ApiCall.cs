/*
 * Records one outgoing API call: its method, URL and payload, and how long it took. The stopwatch
 * starts in the constructor. One of the three public completion methods must then be called to
 * stop it and fill Duration, and the error and timeout variants also set Error.
 */
using System.Diagnostics;

namespace ValvaLor.Core.Services
{
    public class ApiCall
    {
        public string Method { get; private set; }

        public string Url { get; private set; }

        public object Data { get; private set; }

        public long Duration { get; private set; }

        public string ExceptionInfo { get; private set; }

        public string Error { get; private set; }

        private Stopwatch _timer { get; set; }

        public ApiCall(string method, string url, object data)
        {
            Method = method;
            Url = url;
            Data = data;
            _timer = new Stopwatch();
            _timer.Start();
        }

        /// <summary>
        /// Duration holds whole milliseconds truncated from the stopwatch's elapsed time, and it
        /// stays 0 until a completion method runs.
        /// </summary>
        private void Complete()
        {
            _timer.Stop();
            Duration = _timer.ElapsedMilliseconds;
        }

        public void CompleteWithSuccess()
        {
            Complete();
        }

        public void CompleteWithError(string error)
        {
            Complete();
            Error = error;
        }

        public void CompleteWithTimeout()
        {
            Complete();
            // A timeout is recorded with the fixed text "Timeout" rather than a passed-in message.
            Error = "Timeout";
        }
    }
}
