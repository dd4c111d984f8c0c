// Stand-in for Plugin.Connectivity.Abstractions: whether the device is connected.
namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}
