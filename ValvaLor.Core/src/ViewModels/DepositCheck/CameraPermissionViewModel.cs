/*
 * Shows a camera-permission screen and reports the outcome through a callback passed in as the
 * navigation parameter. Allow Access asks for camera permission, records in settings that it was
 * asked, closes the screen, then passes whether access was granted. Back closes the screen and
 * passes false. Prepare must run before either command, since both invoke the stored callback.
 */
using Acr.UserDialogs;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ValvaLor.Core.ViewModels.DepositCheck
{
    public class CameraPermissionViewModel : BaseViewModel<Action<bool>>
    {
        private readonly IPermissions _permissions;
        private readonly ValvaLor.Core.Settings _settings;

        /// <summary>
        /// Set by Prepare; each command run calls it once, after the close has been awaited.
        /// </summary>
        private Action<bool> _result;
        private IMvxAsyncCommand _allowAccessCommand;
        private IMvxAsyncCommand _backCommand;

        public CameraPermissionViewModel(IPermissions permissions, ValvaLor.Core.Settings settings) : base()
        {
            _permissions = permissions;
            _settings = settings;
        }

        protected override string CaptureId => string.Empty;

        public override void Prepare(Action<bool> parameter)
        {
            _result = parameter;
        }

        public IMvxAsyncCommand AllowAccessCommand => _allowAccessCommand ?? (_allowAccessCommand = new MvxAsyncCommand(async () =>
        {
            var hasPermission = await CameraPermissionsWithPopups();
            // The close is awaited first, so the callback runs only after this screen has finished
            // closing.
            await NavigationService.Close();
            _result.Invoke(hasPermission);
        }));

        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close();
            _result.Invoke(false);
        }));

        public async Task<bool> CameraPermissionsWithPopups()
        {
            var status = await _permissions.RequestAsync<Permissions.Camera>();
            // Set whatever the answer was, so a denial still counts as having been asked.
            _settings.HasCameraPermissionBeenAsked = true;
            if (status != PermissionStatus.Granted)
            {
                return false;
            }
            return true;
        }
    }
}
