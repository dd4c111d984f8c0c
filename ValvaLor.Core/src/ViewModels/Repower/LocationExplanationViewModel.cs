/*
 * Backs a screen that explains location use before the repower search. Prepare stores the locator
 * type. Both commands write the device-store flag that marks location as already prompted, then
 * open the repower search with that same type. The enable command asks for when-in-use location
 * permission only if it is not granted yet. It goes on whether or not the user grants it.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Commands;
using Xamarin.Essentials;

namespace ValvaLor.Core.ViewModels.Repower
{
    public class LocationExplanationViewModel : BaseViewModel<RepowerLocatorType>
    {
        private readonly IPermissions _permissions;
        private readonly IDeviceStore _deviceStore;
        private RepowerLocatorType _type;
        private IMvxAsyncCommand _dismissCommand;
        private IMvxAsyncCommand _enableLocationServices;

        protected override string CaptureId =>  string.Empty;

        public LocationExplanationViewModel(IPermissions permissions, IDeviceStore deviceStore) : base()
        {
            _permissions = permissions;
            _deviceStore = deviceStore;
        }
        public override void Prepare(RepowerLocatorType parameter)
        {
            // Kept so that both commands can forward it to RepowerSearchViewModel.
            _type = parameter;
        }


        #region DismissCommand
        public IMvxAsyncCommand DismissCommand => _dismissCommand ?? (_dismissCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("locationExplanation.dismiss", eventType: FunctionalLoggingEventType.clicked);
            // The flag is stored as the string form of true, the same as in the enable path.
            _deviceStore.SaveValue(_deviceStore.Keys.DidAlreadyPromptForLocation, true.ToString());
            await NavigationService.Navigate<RepowerSearchViewModel, RepowerLocatorType>(_type);
        }));
        #endregion

        #region EnableLocationServices
        public IMvxAsyncCommand EnableLocationServices => _enableLocationServices ?? (_enableLocationServices = new MvxAsyncCommand(async () =>
        {
            LogCommand("locationExplanation.enable", eventType: FunctionalLoggingEventType.clicked);

            var isGranted = await _permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            // A status that is already Granted skips the system prompt.
            if (isGranted != PermissionStatus.Granted)
            {
                await _permissions.RequestAsync<Permissions.LocationWhenInUse>();
            }

            // This runs whatever the request returned, so a denial still counts as prompted and
            // still opens the search.
            _deviceStore.SaveValue(_deviceStore.Keys.DidAlreadyPromptForLocation, true.ToString());
            await NavigationService.Navigate<RepowerSearchViewModel, RepowerLocatorType>(_type);
        }));
        #endregion

    }
}
