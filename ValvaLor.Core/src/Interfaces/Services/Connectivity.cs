/*
 * Defines a Platform enum of Android, iOS and Unsupported, and a read-only IsConnected check.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public enum Platform
    {
        Android,
        iOS,
        Unsupported
    }

    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}
