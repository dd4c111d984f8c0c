/*
 * Puts the app into a maintenance state whenever this view appears: it silences login triggers and
 * dialog messages, and on the first appearance it clears the session and makes this view the
 * navigation root. It then dismisses any open dialogs and the loading indicator. A lazily created
 * command closes the app through the platform service.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Support
{
    public class MaintenanceAlertViewModel : BaseViewModel
    {
        private bool _hasAppeared;
        private IAuthenticationStateManager _authenticationStateManager;
        private IPlatformService _platformService;
        private readonly IDialogs _userDialogs;
        private readonly ILoginStateMachine _loginState;
        private IMvxCommand _closeAppCommand;

        protected override string CaptureId => string.Empty;

        public MaintenanceAlertViewModel(
            IAuthenticationStateManager authenticationStateManager,
            IDialogs userDialogs,
            ILoginStateMachine loginState,
            IPlatformService platformService) : base(null, null, null, null, true)
        {
            _authenticationStateManager = authenticationStateManager;
            _platformService = platformService;
            _userDialogs = userDialogs;
            _loginState = loginState;
        }

        public override void ViewAppeared()
        {
            // These flags are set on every appearance, before the base call, and nothing in this
            // class clears them again.
            _loginState.SuppressTrigger = true;
            _userDialogs.SuppressMessages = true;

            base.ViewAppeared();

            // The flag limits the session clear and root change to the first appearance of this
            // instance.
            if (!_hasAppeared)
            {
                _authenticationStateManager.ClearSession();

                NavigationService.ChangePresentation(new PresentationHints.MakeTopViewRootHint());
                _hasAppeared = true;
            }

            // This runs on every appearance, after any root change, so leftover dialogs and
            // spinners are dismissed.
            _userDialogs.CloseAll();
            _userDialogs.HideLoading();
        }

        public IMvxCommand CloseAppCommand => _closeAppCommand ??
            (_closeAppCommand = new MvxCommand(() => { _platformService.CloseApp(); }));
    }
}
