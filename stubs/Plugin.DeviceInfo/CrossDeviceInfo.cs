// Stand-in for Plugin.DeviceInfo: only the kept-out older CobaltApp names it; nothing built calls it (the
// device's values come from Xamarin.Essentials.DeviceInfo).
namespace Plugin.DeviceInfo
{
}
