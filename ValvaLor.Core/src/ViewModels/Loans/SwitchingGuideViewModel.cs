/*
 * Drives an embedded switching-guide web page that talks back through delegates. The constructor
 * wires the public action fields to handlers that announce the session once loading ends, open
 * external links, or activate a virtual card and post setPinCompleted back into the page.
 * EvaluateJavascript must be assigned from outside before any handler that posts to the page runs.
 * Leaving through BackCommand refreshes the perks profile before the base back navigation runs.
 * The content URL arrives as the navigation parameter in Prepare.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json.Linq;

namespace ValvaLor.Core.ViewModels.Loans
{
    public class SwitchingGuideViewModel : BaseViewModel<string>
    {
        private readonly ICardModel _cardModel;

        private readonly IDialogs _userDialogs;

        private readonly IPerksModel _perksModel;

        private readonly IPlatformService _platformService;
        
        public Action WebContentFinishedLoading;

        public  Action<JObject> OnSetPin;

        public Action<JObject> OnExternalSite;

        private bool _isSwitchingGuideLoading;

        private Func<string, Task<string>> _evaluateJavascript;

        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => "";

        public SwitchingGuideViewModel(
            ICardModel cardModel, 
            IDialogs userDialogs, 
            IPerksModel perksModel,
            IPlatformService platformService
            ) : base()
        {
            _cardModel = cardModel;
            _userDialogs = userDialogs;
            _perksModel = perksModel;
            _platformService = platformService;

            // Each lambda forwards to a private handler. Because the fields are public, an outside
            // assignment with = rather than += would drop these handlers.
            OnSetPin += data => SetPin(data);
            OnExternalSite += data => GoToExternalSite(data);
            WebContentFinishedLoading += async () => await ContentFinishedLoading();
        }

        private async Task ContentFinishedLoading()
        {
            // Posts embeddedSessionStart with the lowercased platform name, for example
            // embeddedSessionStart:ios when RuntimePlatform is iOS. It throws
            // NullReferenceException if EvaluateJavascript was never set.
            await EvaluateJavascript.Invoke("window.postMessage('embeddedSessionStart:" + Xamarin.Forms.Device.RuntimePlatform.ToLower() + "', window.location.origin);");
        }

        public string ContentUrl { get; set; }

        public bool IsSwitchingGuideLoading
        {
            get => _isSwitchingGuideLoading;
            // The loading dialog is shown or hidden on every assignment, even when the value does
            // not change.
            set
            {
                SetProperty(ref _isSwitchingGuideLoading, value);
                if (value)
                    _userDialogs.ShowLoading();
                else 
                    _userDialogs.HideLoading();
            }
        }

        public Func<string, Task<string>> EvaluateJavascript
        {
            get => _evaluateJavascript;
            set => SetProperty(ref _evaluateJavascript, value);
        }

        /// <summary>
        /// Invalidates the cached profile and then reloads perks, hiding the dialog in the finally
        /// block. If either call throws, the base back command is never reached.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("switchingGuide.close", null, FunctionalLoggingEventType.clicked);

            _userDialogs.ShowLoading();
            try
            {
                // Invalidate the cached profile.
                await _perksModel.InvalidateCachedProfile();

                // Reload the perks model.
                await _perksModel.LoadPerksModel();
            }
            finally
            {
                _userDialogs.HideLoading();
            }

            await base.BackCommand.ExecuteAsync();
        }));

        private void GoToExternalSite(JObject data)
        {
            var url = data.Value<string>("url");
            LogCommand("switchingGuide.goToExternalSite", url, FunctionalLoggingEventType.clicked);
            _platformService.OpenUri(url);
        }

        private async void SetPin(JObject data)
        {
            LogCommand("switchingGuide.setPin", null, FunctionalLoggingEventType.clicked);
            // When data is null or has no cardId, this yields null, so the activation error is
            // shown without calling the card model.
            var cardId = data?.Value<long?>("cardId");

            if (!cardId.HasValue)
            {
                LogCommand("switchingGuide.noCardProvided", null, FunctionalLoggingEventType.failed);
                await _logService.ShowError(this, CaptureId, GetText("ActivationError"), ErrorType.SwitchingGuide_ActivationError, "Shared", "GenericAPIError");
                return;
            }

            // ActivateVirtual returns a nullable result. Null is logged as a cancel with no error
            // shown, false shows the virtual card error, and only true falls through to post
            // setPinCompleted to the page.
            var success = await _cardModel.ActivateVirtual(cardId.Value);

            switch (success)
            {
                case null:
                    LogCommand("switchingGuide.cancelPin", null, FunctionalLoggingEventType.cancelled);
                    return;
                case false:
                    LogCommand("switchingGuide.failedActivateVirtualCard", null, FunctionalLoggingEventType.failed);
                    await _logService.ShowError(this, 
                        CaptureId,
                        GetText("ActivationError"),
                        ErrorType.SwitchingGuide_ActivationVirtualCardError, 
                        "Shared", 
                        "GenericAPIError"
                        );
                    return;
             }

            await EvaluateJavascript.Invoke("window.postMessage('setPinCompleted', window.location.origin);");
        }

        /// <summary>
        /// The navigation parameter is taken as the page URL.
        /// </summary>
        public override void Prepare(string parameter)
        {
            ContentUrl = parameter;
        }

        public override void OnNavigated()
        {
            base.OnNavigated();
        }
    }
}
