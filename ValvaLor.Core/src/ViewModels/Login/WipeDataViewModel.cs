/*
 * Backs the wipe-data screen. When the view appears, it removes the previous page from navigation.
 * Its forget-device command shows a loading dialog and fires the login state machine's Logout
 * trigger with device-forgetting data, tagged ForgetDeviceCommand.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Login
{
    public class WipeDataViewModel : BaseViewModel
    {
        private readonly IDialogs _userDialogs;

        private readonly ILoginStateMachine _loginState;

        private IMvxCommand _forgetDeviceCommand;


        protected override string CaptureId => String.Empty;


        public WipeDataViewModel(

            IDialogs userDialogs,

            ILoginStateMachine loginState

        ) : base()
        {
            _userDialogs = userDialogs;

            _loginState = loginState;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Runs after the base call on every appearance, not just the first.
            NavigationService.RemovePreviousPage();
        }

        /// <summary>
        /// Created once on first read and reused afterwards.
        /// </summary>
        public IMvxCommand ForgetDeviceCommand => _forgetDeviceCommand ?? (_forgetDeviceCommand = new MvxCommand(() =>
        {
            _userDialogs.ShowLoading();

            _loginState.Trigger(LoginTrigger.Logout, (data) =>
            {
                // Untrusts the device and sets the forget flag on the data passed to the Logout
                // trigger, so the logout flow sees both.
                return Task.FromResult(data.UntrustDevice(true).SetForgetDevice(true));
            }, "ForgetDeviceCommand");
        }));
    }
}
