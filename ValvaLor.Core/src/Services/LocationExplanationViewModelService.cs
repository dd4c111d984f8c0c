/*
 * Chooses the first screen of a locator search of the given type. The location explanation screen
 * opens only when location-when-in-use permission is not granted and the device store has no
 * record of an earlier location prompt; otherwise the search screen opens directly.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Navigation;
using Xamarin.Essentials;

namespace ValvaLor.Core.Services
{
    public class LocationExplanationViewModelService : ILocationExplanationViewModelService
    {
        private readonly IPermissions _permissions;
        private readonly IDeviceStore _deviceStore;
        private readonly IMvxNavigationService _navigationService;

        public LocationExplanationViewModelService(IPermissions permissions, IDeviceStore deviceStore, IMvxNavigationService navigationService)
        {
            _permissions = permissions;
            _deviceStore = deviceStore;
            _navigationService = navigationService;
        }

        public async Task NavigateToRepower(RepowerLocatorType type)
        {
            var permission = await _permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            // A null prompt flag counts as never prompted. Once the flag is true, the search
            // screen opens even without permission.
            if (!(permission == PermissionStatus.Granted)
                && (_deviceStore.DidAlreadyPromptForLocation == null || _deviceStore.DidAlreadyPromptForLocation == false))
            {
                await _navigationService.Navigate<LocationExplanationViewModel, RepowerLocatorType>(type);
            }
            else
            {
                await _navigationService.Navigate<RepowerSearchViewModel, RepowerLocatorType>(type);
            }
        }
    }
}
