/*
 * Exposes read-only app version, version, model, device id and Platform enum value.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IDeviceInfo
    {
        string AppVersion { get; }
        string Version { get; }
        string Model { get; }
        string Id { get; }
        Platform Platform { get; }
    }
}
