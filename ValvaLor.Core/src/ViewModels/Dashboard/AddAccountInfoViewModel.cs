/*
 * Exposes one asynchronous command that is created on first read and cached in a field, so every
 * read returns the same instance.
 */
using MvvmCross.Commands;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class AddAccountInfoViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _moreInfoCommand;

        protected override string CaptureId => string.Empty;

        public IMvxAsyncCommand MoreInfoCommand => _moreInfoCommand ?? (_moreInfoCommand = new MvxAsyncCommand(
            () => Task.CompletedTask
        ));
    }
}
