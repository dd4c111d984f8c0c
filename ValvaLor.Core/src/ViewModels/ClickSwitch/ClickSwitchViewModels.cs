/*
 * Two modal view models warn the user before a new direct-deposit switch is set up while an
 * earlier one exists. Each closes with an InProgressWarningActionType that tells the caller what
 * to do next. OverwriteDepositViewModel receives the in-progress DirectDeposit through Prepare and
 * shows its depositor's name. On confirmation it may cancel that switch on the server before
 * closing with SetupNew. OverwriteExistingDepositViewModel takes no parameter and only chooses
 * between SetupNew and Cancel, and every command logs a click under its own event name before
 * closing.
 */
using System;
using System.Linq;
using ValvaLor.Api.Enums.ClickSwitch;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Api.Responses;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.ViewModels.Modals;
using Constants = ValvaLor.Core.Helpers.Constants;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    /// <summary>
    /// Takes the in-progress switch as its parameter and returns whether the caller should set up a
    /// new switch, continue the existing one, or cancel.
    /// </summary>
    public class OverwriteDepositViewModel : BaseViewModel<DirectDeposit, InProgressWarningActionType>, IClickSwitchMixin
    {
        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly IDialogs _userDialogs;
        private string _inProgressDepositorText;
        /// <summary>
        /// Set by Prepare; SureCommand later reads its id and its depositor's state from here.
        /// </summary>
        private DirectDeposit _inProgressSwitch;

        /// <summary>
        /// Bound label text: the localized description with the depositor's name filled in.
        /// </summary>
        public string InProgressDepositorText
        {
            get => _inProgressDepositorText;
            set => SetProperty(ref _inProgressDepositorText, value);
        }

        protected override string CaptureId { get => "directDeposit.holdUpModal"; }

        public OverwriteDepositViewModel(IClickSwitchModel clickSwitchModel, IDialogs userDialogs) : base(null, false)
        {
            _clickSwitchModel = clickSwitchModel;
            _userDialogs = userDialogs;
        }

        /// <summary>
        /// Deletes the existing switch only when it has an id and its depositor's state lists a
        /// "Cancel" action; otherwise it skips the delete but still closes with SetupNew.
        /// </summary>
        public IMvxAsyncCommand SureCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    LogCommand("directDeposit.holdUpModal.new", null,
                        FunctionalLoggingEventType.clicked);

                    // The loading dialog is disposed when the using block ends, so it stays up
                    // only around the delete call and is gone before the modal closes.
                    using (var progress = _userDialogs.Loading(GetText("ClickSwitchCancelingExistingDepositMessage")))
                    {
                        // A null anywhere in the Depositor chain makes the comparison null rather
                        // than true, so the delete is skipped instead of throwing.
                        if (
                            _inProgressSwitch.DirectDepositSwitchId.HasValue &&
                            _inProgressSwitch.Depositor?.Item?.State?.Actions?.Contains("Cancel") == true)
                        {
                            await _clickSwitchModel.DeleteDirectDepositById(_inProgressSwitch.DirectDepositSwitchId.Value);
                        }
                    }

                    // Runs whether or not a delete was made.
                    await NavigationService.Close(InProgressWarningActionType.SetupNew);
                });
            }
        }

        public IMvxAsyncCommand ContinueExistingCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    LogCommand("directDeposit.holdUpModal.continue", null,
                        FunctionalLoggingEventType.clicked);

                    await NavigationService.Close(InProgressWarningActionType.ContinueExisting);
                });
            }
        }

        /// <summary>
        /// Dismissing the modal reports Cancel, so the caller neither continues the old switch nor
        /// starts a new one.
        /// </summary>
        public override IMvxAsyncCommand BackCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    LogCommand("directDeposit.holdUpModal.exit", null,
                        FunctionalLoggingEventType.clicked);

                    await NavigationService.Close(InProgressWarningActionType.Cancel);
                });
            }
        }

        public override void Prepare(DirectDeposit parameter)
        {
            _inProgressSwitch = parameter;
            // The depositor's name fills the first format slot of the localized label.
            InProgressDepositorText = string.Format(GetText("ClickSwitchOverwriteDirectDepositsDescriptionLabel"), _inProgressSwitch.Depositor.Item.Name);
        }
    }

    /// <summary>
    /// Confirmation modal with no input; its result is SetupNew on confirm and Cancel on exit.
    /// </summary>
    public class OverwriteExistingDepositViewModel : BaseViewModelResult<InProgressWarningActionType>, IClickSwitchMixin
    {
        protected override string CaptureId { get => "directDeposit.holdUpOverwriteExisting"; }

        public IMvxAsyncCommand SureCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    LogCommand("directDeposit.holdUpOverwriteExisting.continue", null,
                        FunctionalLoggingEventType.clicked);

                    await NavigationService.Close(InProgressWarningActionType.SetupNew);
                });
            }
        }

        public override IMvxAsyncCommand BackCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    LogCommand("directDeposit.holdUpOverwriteExisting.exit", null,
                        FunctionalLoggingEventType.clicked);

                    // Asks the navigation service to remove the SearchDepositorViewModel page
                    // behind this modal before it closes with Cancel.
                    NavigationService.RemovePreviousPage(typeof(SearchDepositorViewModel));

                    await NavigationService.Close(InProgressWarningActionType.Cancel);
                });
            }
        }
    }
}
