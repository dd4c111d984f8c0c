/*
 * Wraps checking a Xamarin.Essentials permission, requesting it and asking whether to show a
 * rationale, with the permission given as a type argument; check and request return a
 * PermissionStatus.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPermissions
    {
        /// <summary>
        /// Each method requires a BasePermission subclass that has a parameterless constructor.
        /// </summary>
        Task<PermissionStatus> CheckStatusAsync<TPermission>()
            where TPermission : Xamarin.Essentials.Permissions.BasePermission, new();

        Task<PermissionStatus> RequestAsync<TPermission>()
            where TPermission : Xamarin.Essentials.Permissions.BasePermission, new();

        bool ShouldShowRationale<TPermission>()
            where TPermission : Xamarin.Essentials.Permissions.BasePermission, new();
    }
}
