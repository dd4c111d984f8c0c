/*
 * Lets the user choose whether a direct deposit is split across accounts by percentage or by fixed
 * amount. Prepare receives the DirectDeposit being set up and stores it. Each split command logs
 * its click and then passes that same object, the dialogs service and the ClickSwitch model to the
 * shared PrepareAccountsAndNavigate mixin helper, with the target view model as the type argument.
 * Two formatted-text properties build the option labels, each as a plain label span followed by a
 * link span coloured from the application's Magenta resource.
 */
using System;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using MvvmCross.Commands;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class SplitTypeSelectionViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {
        private readonly IDialogs _dialogs;
        private readonly IClickSwitchModel _clickSwitchModel;

        /// <summary>
        /// Set only through Prepare; both split commands read it when they run, so it must be
        /// assigned before either executes.
        /// </summary>
        private DirectDeposit _directDeposit;

        protected override string CaptureId => "directDeposit.splitMethod";

        public SplitTypeSelectionViewModel(IClickSwitchModel clickSwitchModel,
            IDialogs dialogs)
        {
            _clickSwitchModel = clickSwitchModel;
            _dialogs = dialogs;
        }

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
        }

        /// <summary>
        /// Built fresh on every read, so the localized text and colour resource are looked up each
        /// time the view binds. The trailing space on the first span separates the label from the
        /// link text.
        /// </summary>
        public FormattedString ClickSwitchSplitByAmountNameFormattedText
        {
            get
            {
                var formattedString = new FormattedString();

                // Label
                formattedString.Spans.Add(new Span { Text = GetText("ClickSwitchSplitByAmountName") + " " });

                // Link for "learn more" link
                formattedString.Spans.Add(new Span
                {
                    Text = GetText("ClickSwitchSplitByAmountLinkName"),
                    ForegroundColor = (Color)Application.Current.Resources["Magenta"]
                });

                return formattedString;
            }
        }
        
        /// <summary>
        /// Same two-span layout as the amount label, using the percentage text keys.
        /// </summary>
        public FormattedString ClickSwitchSplitByPercentageNameFormattedText
        {
            get
            {
                var formattedString = new FormattedString();

                // Label
                formattedString.Spans.Add(new Span { Text = GetText("ClickSwitchSplitByPercentageName") + " " });

                // Link for "learn more" link
                formattedString.Spans.Add(new Span
                {
                    Text = GetText("ClickSwitchSplitByPercentageLinkName"),
                    ForegroundColor = (Color)Application.Current.Resources["Magenta"]
                });

                return formattedString;
            }
        }

        /// <summary>
        /// Expression-bodied, so each read of the property creates a new command instance.
        /// </summary>
        public IMvxAsyncCommand SplitByPercentageCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.splitMethod.percentage", null, FunctionalLoggingEventType.clicked);
            // The split type is chosen only by the type argument; everything else passed matches
            // the amount command.
            await this.PrepareAccountsAndNavigate<SplitByPercentageViewModel>(NavigationService, DirectDeposit, _dialogs, _clickSwitchModel);
        });

        public IMvxAsyncCommand SplitByAmountCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.splitMethod.amount", null, FunctionalLoggingEventType.clicked);
            await this.PrepareAccountsAndNavigate<SplitByAmountViewModel>(NavigationService, DirectDeposit, _dialogs, _clickSwitchModel);
        });

        /// <summary>
        /// Stores the incoming deposit so that later commands can pass it on unchanged.
        /// </summary>
        public override void Prepare(DirectDeposit parameter)
        {
            DirectDeposit = parameter;
        }
    }
}
