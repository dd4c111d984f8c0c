/*
 * Asks how to handle a contact number and returns a bool to the caller that opened it.
 * SaveAndSendCodeCommand closes with true and SendCodeCommand closes with false. Nothing else is
 * done here, so the caller acts on the result.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksUpdateContactNumberViewModel : BaseViewModelResult<bool>
    {
        protected override string CaptureId => string.Empty;

        IMvxAsyncCommand _saveAndSendCodeCommand;
        public IMvxAsyncCommand SaveAndSendCodeCommand
        {
            get
            {
                return _saveAndSendCodeCommand ?? (_saveAndSendCodeCommand = new MvxAsyncCommand(async () =>
                {
                    // The awaiting caller receives true from its Navigate call.
                    await NavigationService.Close(true);
                }));
            }
        }

        IMvxAsyncCommand _sendCodeCommand;
        public IMvxAsyncCommand SendCodeCommand
        {
            get
            {
                return _sendCodeCommand ?? (_sendCodeCommand = new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Close(false);
                }));
            }
        }
    }
}
