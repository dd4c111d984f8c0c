// Stand-in for Plugin.Permissions.Abstractions: the permission check the locator view model calls.
using System.Threading.Tasks;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        LocationWhenInUse
    }

    public enum PermissionStatus
    {
        Denied,
        Granted,
        Unknown
    }

}
