/*
 * Records and checks a never-ask-again state for each Xamarin.Essentials permission type, and
 * reports whether push notifications are enabled.
 */
using Xamarin.Essentials;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPermissionCheckerService
    {
        void NeverAskAgain<T>()
            where T : Xamarin.Essentials.Permissions.BasePermission, new();
        bool CheckNeverAskAgain<T>()
            where T : Xamarin.Essentials.Permissions.BasePermission, new();
        bool ArePushNotificationsEnabled();
    }
}
