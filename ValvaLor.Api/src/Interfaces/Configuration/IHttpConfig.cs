/*
 * Host hooks for the HTTP layer: the API config, logging with an optional exception, resource text
 * lookup, a connectivity check, a debug flag and the app version.
 */
using System;

namespace ValvaLor.Api.Interfaces.Configuration
{
    public interface IHttpConfig
    {
        IApiConfig Api { get; set; }
        void Log(string message, Exception exception = null);
        string GetResourceText(string name, string key);
        bool IsConnected();
        bool DebugMode { get; set; }
        string AppVersion { get; }
    }
}
