/*
 * Shows the not-eligible modal for a number that is not on wireless service and offers a sign-up
 * command. Once navigation to it completes, it removes the SprintWirelessNumberViewModel page. The
 * sign-up command logs an event, opens the configured partner address, awaits profile invalidation
 * and a perks model reload, then closes this modal. Its dependencies are protected, so subclasses
 * can reuse them.
 */
using System;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksNonWirelessNotEligibleViewModel : BaseViewModel
    {
        private readonly ISignupStateMachine _signupState;
        protected readonly IPlatformService _platformService;
        protected readonly Config _config;
        protected readonly IPerksModel _perkModel;

        protected override string CaptureId => string.Empty;

        public PerksNonWirelessNotEligibleViewModel(ISignupStateMachine signupState,
                                            IPlatformService platformService,
                                            Config config,
                                            IPerksModel perkModel)
        {
            _signupState = signupState;
            _platformService = platformService;
            _config = config;
            _perkModel = perkModel;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
        }
        public override void OnNavigated()
        {
            base.OnNavigated();
            // The number-entry page is removed as soon as this modal is reached, whichever command
            // follows.
            NavigationService.RemovePreviousPage(typeof(SprintWirelessNumberViewModel));
        }

        IMvxAsyncCommand _signUpCommand;
        public IMvxAsyncCommand SignUpCommand
        {
            get
            {
                return _signUpCommand ?? (_signUpCommand = new MvxAsyncCommand(async () =>
                {
                    // Logged with the loaded event type, not clicked, before the browser is
                    // opened.
                    LogCommand("perks.signuptmowireless", null, FunctionalLoggingEventType.loaded);
                    _platformService.OpenUri(_config.ValvaLor.WebWrapUrls.PartnerUrl);
                    await _perkModel.InvalidateCachedProfile();
                    await _perkModel.LoadPerksModel();
                    // Close is awaited last, after the reload completes.
                    await NavigationService.Close();
                }));
            }
        }
    }
}
