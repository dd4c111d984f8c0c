/*
 * Exposes localized support-call texts to a view, plus a command that dials the support number
 * through the platform service by opening a tel: URI.
 */
using ValvaLor.Core.Interfaces.Services;
using Microsoft.AppCenter;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Support
{
    public class CallViewModel : BaseViewModel<object>
    {
        private readonly IPlatformService _platformService;

        public CallViewModel(IPlatformService platformService)
            : base(null, false)
        {
            _platformService = platformService;
        }

        /// <summary>
        /// The navigation parameter is ignored, so this view model needs no input.
        /// </summary>
        public override void Prepare(object parameter) { }

        /// <summary>
        /// Gets the support phone number.
        /// </summary>
        public string SupportPhoneNumber => GetText("SupportPhoneNumber");

        public string SupportNumberName => GetText("SupportCallName");

        /// <summary>
        /// Only shown to the user, for example in the button text; the dialed number comes from
        /// SupportPhoneNumber instead.
        /// </summary>
        public string DisplayPhoneNumber => GetText("DisplayPhoneNumber");

        /// <summary>
        /// Gets the text for the call support button.
        /// </summary>
        public string CallSupportButtonText => GetText("CallSupportButtonPrefix") + " " + DisplayPhoneNumber;

        /// <summary>
        /// Command used to initiate support call.
        /// </summary>
        private IMvxCommand _callSupportCommand;
        /// <summary>
        /// The command is built once on first access, but each run reads SupportPhoneNumber again
        /// when it builds the URI.
        /// </summary>
        public IMvxCommand CallSupportCommand => _callSupportCommand ?? (_callSupportCommand = new MvxCommand(() => _platformService.OpenUri("tel:" + SupportPhoneNumber), null, false));

        protected override string CaptureId => string.Empty;
    }
}
