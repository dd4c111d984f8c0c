/*
 * Shows the confirmation screen after an M2M payment. Prepare stores the navigation parameter as
 * Model, which feeds the formatted Description, and logs a completion event. The back command
 * navigates back to MoveMoneyKickoffViewModel.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money2Money
{
    public class M2MCongratulationsViewModel : BaseViewModel<M2MCongratulationsModel>
    {
        M2MCongratulationsModel _model;
        IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;
        /// <summary>
        /// The ?. chain short-circuits while Model is null, so both format arguments are null and
        /// their placeholders format as empty text.
        /// </summary>
        public string Description => string.Format(GetText(nameof(Description)), Model?.Amount.ToMoney(), Model?.Destination);
        public M2MCongratulationsModel Model { get => _model; set => SetProperty(ref _model, value); }

        public M2MCongratulationsViewModel() : base()
        {
        }

        public override void Prepare(M2MCongratulationsModel parameter)
        {
            Model = parameter;
            LogCommand("M2MPayment.complete", null, FunctionalLoggingEventType.completed);
        }


        /// <summary>
        /// Created on first access and cached in _backCommand, so every read returns the same
        /// command instance.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () => {
            await NavigationService.BackNavigate<MoveMoneyKickoffViewModel>();
        }));
    }
}
