/*
 * Two navigation commands for a screen. The secondary command opens account-type selection. The
 * primary command's action has an empty body.
 */
using System;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class AlmostSetViewModel : BaseViewModel
    {
        private IMvxCommand _primaryCommand;
        private IMvxAsyncCommand _secondaryCommand;

        protected override string CaptureId => string.Empty;

        public AlmostSetViewModel()
        {
        }

        /// <summary>
        /// Both commands are created lazily on first read and then reused from their backing
        /// fields.
        /// </summary>
        public IMvxCommand PrimaryCommand => _primaryCommand ?? (
          _primaryCommand = new MvxCommand(() =>
          {

          })
        );

        public IMvxAsyncCommand SecondaryCommand => _secondaryCommand ?? (
          _secondaryCommand = new MvxAsyncCommand(async () =>
          {
              await NavigationService.Navigate<SelectAccountTypeViewModel>();
          })
        );
    }
}
