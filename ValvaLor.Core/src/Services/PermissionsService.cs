/*
 * Wraps the static Xamarin.Essentials permission calls behind IPermissions, so callers such as
 * MapNavigationService can be given another implementation. Each method passes its generic
 * permission type straight through.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace ValvaLor.Core.Services
{
    public class PermissionsService : IPermissions
    {
        private readonly IPlatformService _platformService;

        public PermissionsService(IPlatformService platformService)
        {
            _platformService = platformService;
        }

        public Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            // Reports the current status without prompting the user.
            return Xamarin.Essentials.Permissions.CheckStatusAsync<TPermission>();
        }

        public Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            // May show the system permission prompt and completes with the resulting status.
            return Xamarin.Essentials.Permissions.RequestAsync<TPermission>();
        }

        public bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new()
        {
            // Tells whether the platform suggests explaining the permission before requesting it
            // again.
            return Xamarin.Essentials.Permissions.ShouldShowRationale<TPermission>();
        }
    }
}
