/*
 * Backs a perk card that hosts web content. The constructor builds Source from the configured
 * content base URL plus a localized path. OnFirstAppeared shows a loading indicator after the base
 * logic, and NavigatedCommand hides it once a page finishes loading. NavigatingCommand logs each
 * navigation URL as a link click, skipping about:blank.
 */
using Acr.UserDialogs;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ModelLayer;
using MvvmCross.Commands;
using System;
using System.Threading.Tasks;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public class PerksCardLinkedOfferViewModel : BasePerksViewModel
    {
        private readonly ILogService _log;
        public PerksCardLinkedOfferViewModel(IPerksModel perksModel, ILogService log, Config config,
           IDialogs userDialogs, IPlatformService platformService,
           ISignupStateMachine signupState, ISwitchingGuideModel switchingGuideModel, IAccountModel accountModel) 
            : base(perksModel, config, userDialogs, platformService, signupState, switchingGuideModel, accountModel)
        {
            _log = log;
            // This is plain string concatenation, so any separator between the base URL and the
            // path must already be in one of the two parts.
            Source = config.ValvaLor.Content.Url +
                this.GetText("UrlSource");
        }

        public string Source { get; set; }

        public override async Task OnFirstAppeared()
        {
            await base.OnFirstAppeared();
            // Only NavigatedCommand hides this indicator, so it stays visible until the view
            // reports a completed navigation.
            _userDialogs.ShowLoading();
        }

        private IMvxAsyncCommand<string> _navigatingCommand;
        public IMvxAsyncCommand<string> NavigatingCommand
        {
            get => _navigatingCommand ?? (_navigatingCommand = new MvxAsyncCommand<string>(async url =>
            {
                if (url != $"about:blank")
                    _log.LogCommand(
                        this, "clo.linkClicked", url, FunctionalLoggingEventType.LinkClicked,
                        "Completed");


            }));
            
        }

        private IMvxAsyncCommand<string> _navigatedCommand;
        public IMvxAsyncCommand<string> NavigatedCommand
        {
            get => _navigatedCommand ?? (_navigatedCommand = new MvxAsyncCommand<string>(async url =>
            {
                _userDialogs.HideLoading();

            }));

        }
    }
}
