/*
 * Shows the screen confirming a successful TrueName update.
 */
using ValvaLor.Core.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class TrueNameUpdateSuccessViewModel : BaseViewModel
    {       

        public TrueNameUpdateSuccessViewModel()
        {

        }

        protected override string CaptureId => String.Empty;

        private IMvxAsyncCommand _doneCommand;
        public IMvxAsyncCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxAsyncCommand(async () =>
        {
            // The edit page is removed first, so Close goes back past it to the page that opened
            // the edit flow.
            NavigationService.RemovePreviousPage(typeof(EditTrueNameViewModel));
            await NavigationService.Close();
        }));                   
    }
}
