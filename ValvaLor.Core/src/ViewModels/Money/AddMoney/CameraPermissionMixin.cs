/*
 * Decides how to get camera access before a camera feature runs, and returns true only when access
 * is already granted or the in-app permission screen reports it granted. CheckCameraPermissions
 * reads the current status and routes either to AskForCameraPermission, which pushes a permission
 * screen and waits for its callback, or to ShowPopupSettings, which offers to open the app's
 * system settings and always yields false. The settings flag is only read here.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Navigation;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Money.AddMoney
{
    public static class CameraPermissionMixin
    {
        /// <summary>
        /// Statuses other than Granted, Denied and Unknown, such as Restricted, fall through to
        /// false without any prompt or screen.
        /// </summary>
        public static async Task<bool> CheckCameraPermissions(this ICameraPermissionMixin instance, IPermissions permission, ValvaLor.Core.Settings settings,
            IPlatformService platformService, IDeviceStore deviceStore, IDialogs userDialogs, IMvxNavigationService navigationService, Func<string, string> getText)
        {
            var status = await permission.CheckStatusAsync<Permissions.Camera>();
            if (status == PermissionStatus.Granted) return true;
            if (status == PermissionStatus.Denied)
            {
                // On iOS a denied permission is not asked for again here; the user goes straight
                // to the settings prompt.
                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                {
                    return await instance.ShowPopupSettings(platformService, userDialogs, getText);
                }
                if (settings.HasCameraPermissionBeenAsked)
                {
                    // After an earlier request, a true rationale means the user can still be
                    // asked, so the permission screen is shown again; false sends them to settings
                    // instead.
                    var showRationale = permission.ShouldShowRationale<Permissions.Camera>();
                    if (showRationale)
                    {
                        return await instance.AskForCameraPermission(navigationService);
                    }
                    return await instance.ShowPopupSettings(platformService, userDialogs, getText);
                }
                return await instance.AskForCameraPermission(navigationService);
            }

            if (status == PermissionStatus.Unknown)
            {
                return await instance.AskForCameraPermission(navigationService);
            }
            return false;
        }

        public static async Task<bool> ShowPopupSettings(this ICameraPermissionMixin instance, IPlatformService platformService,
                IDialogs userDialogs, Func<string, string> getText)
        {
            var showSettings = await userDialogs.ConfirmAsync(new Acr.UserDialogs.ConfirmConfig()
            {
                Title = getText.Invoke("CameraPermissionSettingsTitle"),
                Message = getText.Invoke("CameraPermissionSettingsMessage"),
                CancelText = getText.Invoke("CameraPermissionSettingsCancelText"),
                OkText = getText.Invoke("CameraPermissionSettingsOkText")
            });

            if (showSettings)
            {
                platformService.OpenAppSettings();
            }
            // Returns false even when settings are opened, because the new choice is not known
            // yet; a later call to CheckCameraPermissions sees the updated status.
            return false;
        }

        public static async Task<bool> AskForCameraPermission(this ICameraPermissionMixin instance, IMvxNavigationService navigationService)
        {
            // An unstarted task with an empty body works as a signal: awaiting it waits until the
            // callback calls Start, so if the screen never invokes the callback this method never
            // completes.
            var resultComplete = new Task(() => { });
            var taskStarted = false;
            bool cameraPermission = false;

            await navigationService.Navigate<DepositCheck.CameraPermissionViewModel, Action<bool>>(result =>
            {
                cameraPermission = result;
                // The callback may run more than once; later calls still overwrite the result, but
                // Start runs only once because starting a task twice throws
                // InvalidOperationException.
                if (taskStarted) return;
                taskStarted = true;
                resultComplete.Start();
            });
            await resultComplete;

            return cameraPermission;

        }
    }
}
