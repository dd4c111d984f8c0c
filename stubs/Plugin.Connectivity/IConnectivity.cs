// Stand-in for Plugin.Connectivity.Abstractions: whether the device is connected.
namespace Plugin.Connectivity.Abstractions
{
}
