/*
 * Receives a modal alert model as its navigation parameter and exposes it to the view as Model,
 * along with an AcceptCommand.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsVerifySendCardViewModel : BaseViewModel<ModalAlertModel>
    {
        private ModalAlertModel _model;
        protected override string CaptureId => string.Empty;
        public ModalAlertModel Model
        {
            get => _model;
            set => SetProperty(ref _model, value);
        }
        IMvxAsyncCommand _acceptCommand;

        /// <summary>
        /// Prepare writes the backing field directly rather than going through the Model setter, so
        /// no property-change notification is raised for this assignment.
        /// </summary>
        public override void Prepare(ModalAlertModel model) => _model = model;

        public IMvxAsyncCommand AcceptCommand => _acceptCommand ?? (
                      _acceptCommand = new MvxAsyncCommand(async () =>
                      {
                      }));
    }
}
