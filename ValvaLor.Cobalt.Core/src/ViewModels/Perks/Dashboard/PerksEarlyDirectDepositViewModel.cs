/*
 * Backs the early direct deposit perk card. Each of its two text property getters fills its value
 * through GetCallerMemberText. Both commands log a functional event before acting. UpdateCommand
 * runs the shared DirectDepositQuickNavigate helper with the navigation, dialog, click-switch and
 * logging services, and SeeDetailsCommand opens the early direct deposit disclosure.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Commands;
using System;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public class PerksEarlyDirectDepositViewModel : BasePerksViewModel, IClickSwitchMixin
    {
        public string EarlyDetails => GetCallerMemberText();
        public string Description => GetCallerMemberText();

        private readonly IClickSwitchModel _clickSwitchModel;

        public PerksEarlyDirectDepositViewModel(IPerksModel perksModel, Config config, 
            IDialogs userDialogs, IPlatformService platformService, 
            ISignupStateMachine signupState, ISwitchingGuideModel switchingGuideModel,
            IClickSwitchModel clickSwitchModel, IAccountModel accountModel) 
            : base(perksModel, config, userDialogs, platformService, signupState, switchingGuideModel, accountModel)
        {
            _clickSwitchModel = clickSwitchModel;
        }

        /// <summary>
        /// Each read of this property builds a new command instance rather than a cached one, and
        /// the same holds for SeeDetailsCommand.
        /// </summary>
        public IMvxAsyncCommand UpdateCommand => new MvxAsyncCommand(async () =>
        {
            // The second argument is a JSON object string naming perks.EDD as the source.
            LogCommand("nav.directDeposit", "{\"source\": \"perks.EDD\"}", FunctionalLoggingEventType.Navigation);
            await this.DirectDepositQuickNavigate(NavigationService, _userDialogs, _clickSwitchModel, _logService, CaptureId);
        });

        public IMvxAsyncCommand SeeDetailsCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("perks.directDepositDisclaimer", null, FunctionalLoggingEventType.Click);
            await NavigationService.Navigate<EarlyDirectDepositDisclosureViewModel>();
        });
    }
}
