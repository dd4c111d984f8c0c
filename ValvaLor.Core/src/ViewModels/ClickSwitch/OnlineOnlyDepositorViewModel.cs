/*
 * Shows one DirectDeposit handed in by Prepare, exposing its Depositor for binding. The
 * description text substitutes the depositor's name into a localized template. The website command
 * normalizes and checks the deposit's web link before opening it, and shows an error otherwise.
 * The other commands return to KickoffDepositViewModel after fetching the manageable deposits
 * again, or open the other setup options.
 */
using System;
using System.Linq;
using System.Security.Policy;
using System.Text.RegularExpressions;
using Acr.UserDialogs;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Services;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class OnlineOnlyDepositorViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {

        private readonly IPlatformService _platformService;
        private readonly IClickSwitchModel _clickSwitchModel;
        private Depositor _depositor;
        private DirectDeposit _directDeposit;
        /// <summary>
        /// Backs ToWebsiteCommand, which unlike the other commands is built once and reused.
        /// </summary>
        private IMvxCommand _toWebsiteCommand;

        protected override string CaptureId => "directDeposit.incompatibleSetup";

        public Depositor Depositor
        {
            get => _depositor;
            set => SetProperty(ref _depositor, value);
        }

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
        }

        /// <summary>
        /// Null when no deposit has been prepared.
        /// </summary>
        public string DepositorWebsiteUrl => DirectDeposit?.DepositorWebLink;
        public OnlineOnlyDepositorViewModel(IPlatformService platformService, IClickSwitchModel clickSwitchModel) : base()
        {
            _platformService = platformService;
            _clickSwitchModel = clickSwitchModel;
        }

        /// <summary>
        /// Returns empty unless the template has the placeholder and the depositor has a name. For
        /// example, "Use {depositor name}" with name "Sample" gives "Use Sample".
        /// </summary>
        public string ClickSwitchDirectDepositDescription1LabelText
        {
            get
            {
                var txt = GetText("ClickSwitchDirectDepositDescription1Label");
                if (txt.Contains("{depositor name}") == true && string.IsNullOrEmpty(Depositor?.Item?.Name) == false)
                    return txt.Replace("{depositor name}", Depositor.Item.Name);
                else return string.Empty;
            }
        }

        /// <summary>
        /// Opens the normalized URL from ValidateAndSetURL, not the raw link.
        /// </summary>
        public IMvxCommand ToWebsiteCommand => _toWebsiteCommand ?? (_toWebsiteCommand = new MvxCommand(() =>
        {
            LogCommand("directDeposit.incompatibleSetup.website", eventType: FunctionalLoggingEventType.clicked);
            if (ValidateAndSetURL(DepositorWebsiteUrl).Item1)
            {
                _platformService.OpenUri(ValidateAndSetURL(DepositorWebsiteUrl).Item2);
            }
            else
            {
                // Reports an invalid-URL error with the shared generic API message.
                _logService.ShowError(this,
                    CaptureId,
                    string.Empty,
                    ErrorType.InValidURL,
                    "Shared",
                    "GenericAPIError");
            }
        }));
        private (bool, string) ValidateAndSetURL(string url)
        {
            if (string.IsNullOrEmpty(url))
                return (false, url);
            // use regex to check for if URL does not contain http:// or https://
            if (!Regex.IsMatch(url, @"^https?:\/\/", RegexOptions.IgnoreCase))
                url = "http://" + url;
            // The Uri is used only as a check; the caller gets the string back.
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri result))
                return (true, url);
            else return (false, url);
        }

        /// <summary>
        /// An async lambda in an MvxCommand runs as fire-and-forget. The deposits are fetched under
        /// the returnToDirectDeposit event before navigating back.
        /// </summary>
        public IMvxCommand ReturnToDDCommand => new MvxCommand(async () =>
        {
            LogCommand("directDeposit.incompatibleSetup.returnToDD", eventType: FunctionalLoggingEventType.clicked);
            var deposits = await ClickSwitchMixin.GetManageableDirectDeposits(this, _logService, _clickSwitchModel, "directDeposit.onlineOnlyDeposit.returnToDirectDeposit");
            await NavigationService.BackNavigate<KickoffDepositViewModel>();
        });

        public IMvxAsyncCommand ViewOtherOptionsCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.incompatibleSetup.viewSetupOptions", eventType: FunctionalLoggingEventType.clicked);
            await NavigationService
                    .Navigate<OtherSetupOptionsViewModel>();
        });

        /// <summary>
        /// The parameter must be non-null, because its Depositor is read right away.
        /// </summary>
        public override void Prepare(DirectDeposit parameter)
        {
            DirectDeposit = parameter;
            Depositor = parameter.Depositor;
            return;
        }
    }
}
