/*
 * Shows a depositor's online-only instructions in a web view. Prepare wraps the template's
 * OnlineOnlyInstructions HTML in a page that has inline styling and a font loaded by relative
 * path. It then sets BaseUrl from IBaseUrlService, and that relative font path is resolved against
 * it.
 */
using ValvaLor.Interfaces.Services;
using ValvaLor.Api.Models;
using Acr.UserDialogs;
using MvvmCross.Commands;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ClickSwitchLinkToPortalViewModel : BaseViewModel<IDepositor>
    {
        private IBaseUrlService _baseUrlService;
        private IDepositor _depositor;
        protected override string CaptureId => "directDeposit.visitSite";
        public IDepositor Depositor
        {
            get => _depositor;
            set => SetProperty(ref _depositor, value);
        }
        private HtmlWebViewSource _instructions;
        public HtmlWebViewSource Instructions
        {
            get => _instructions;
            set
            {
                // An assignment of the same reference is skipped, so no change notification is
                // raised.
                if (_instructions == value)
                    return;
                SetProperty(ref _instructions, value);
                RaisePropertyChanged(() => Instructions);
            }
        }


        public ClickSwitchLinkToPortalViewModel(IBaseUrlService baseUrlService) : base(null, false)
        {
            _baseUrlService = baseUrlService;
        }

        public override void Prepare(IDepositor parameter)
        {
            Depositor = parameter;
            // Depositor.SwitchTemplate is read directly, so Prepare needs a depositor that has a
            // template.
            Instructions = new HtmlWebViewSource
            {
                Html = @"<html><body><style type=""text/css"">@font-face {font-family: Tele-GroteskHal;src: url('Tele-GroteskHal.ttf')}body {font-family: Tele-GroteskHal;text-align: center;font-size: 13pt;}</style>"
                            + Depositor.SwitchTemplate.OnlineOnlyInstructions + "</body></html>"
            };

            // BaseUrl is set after the source is created, and the relative font url in the style
            // block depends on it.
            Instructions.BaseUrl = _baseUrlService.Get();
        }
    }
}
