// Stand-in for Plugin.DeviceInfo: CobaltApp names the namespace and calls nothing in it; the
// device's values come from Xamarin.Essentials.DeviceInfo.
namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
    }
}
