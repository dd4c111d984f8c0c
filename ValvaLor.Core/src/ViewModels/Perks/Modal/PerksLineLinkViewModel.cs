/*
 * Drives a web view for the line-link flow. Prepare stores the phone number, Initialize asks the
 * line-link model for the start URL built from it, and the view reports each navigation through
 * OnNavigating and OnWebViewNavigated. A loading indicator is shown when navigation starts and
 * hidden when it finishes or the view disappears. When the page redirects to a path containing
 * lineLinkBack, its status query value picks the next screen. Success reloads the perks model and
 * opens the success screen. Any other status opens the error screen with the status and error
 * code. In both cases this page is then removed behind the new one.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using Acr.UserDialogs;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksLineLinkViewModel : BaseViewModel<string>, IWebViewModel
    {
        private readonly IPerksLineLinkModel _perksLineLinkModel;
        private readonly IPerksModel _perksModel;
        private readonly IDialogs _userDialogs;
        private string _phoneNumber;
        private bool _canGoBack;

        protected override string CaptureId => string.Empty;

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        public override void Prepare(string parameter) => PhoneNumber = parameter;

        public string InitialUri { get; private set; }

        public string SecondaryUri { get; set; }

        public virtual string Username => _perksLineLinkModel.JoinPart1;

        public virtual string Password => _perksLineLinkModel.JoinPart2;

        public bool ShowsNavigationHeader => false;

        public bool ShowsBottomBackButton => true;

        public PerksLineLinkViewModel(IPerksLineLinkModel perksLineLinkModel,
            IPerksModel perksModel,
            IDialogs userDialogs)
            : base(null, true)
        {
            _perksLineLinkModel = perksLineLinkModel;
            _perksModel = perksModel;
            _userDialogs = userDialogs;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Relies on MvvmCross calling Prepare before Initialize, so _phoneNumber is already
            // set here.
            InitialUri = await _perksLineLinkModel.GetContentUrl(_phoneNumber);
        }

        public override void ViewDisappeared()
        {
            // Hiding here keeps a spinner started in OnNavigating from outliving the view.
            _userDialogs.HideLoading();
            base.ViewDisappeared();
        }

        public bool CanGoBack
        {
            get => _canGoBack;
            set => SetProperty(ref _canGoBack, value);
        }

        public bool OnNavigating(string uriString)
        {
            _userDialogs.ShowLoading();

            var uri = new Uri(uriString);
            // Any path without lineLinkBack is allowed through untouched, apart from the spinner.
            if (!uri.LocalPath.Contains("lineLinkBack"))
                return true;

            var queryDictionary = HttpUtility.ParseQueryString(uri.Query);

            var status = queryDictionary["status"];
            var errorCode = queryDictionary["errorcode"];

            if (string.IsNullOrEmpty(status))
                return true;

            // The comparison ignores case through ToLower, e.g. ?status=Error&errorcode=E1 calls
            // OnError("Error", "E1"), and any unknown status is handled as an error. The handlers
            // are not awaited, so true is returned while they run.
            switch (status.ToLower())
            {
                case "success":
                    OnSuccess();
                    break;

                case "error":
                default:
                    OnError(status, errorCode);
                    break;
            }

            return true;
        }

        public void OnWebViewNavigated() => _userDialogs.HideLoading();

        private async Task OnError(string status, string errorCode)
        {
            await NavigationService.Navigate<PerksLineLinkErrorViewModel, Tuple<string,string>>(new Tuple<string, string>(status, errorCode));
            NavigationService.RemovePreviousPage(typeof(PerksLineLinkViewModel));
        }

        private async Task OnSuccess()
        {
            using(_userDialogs.Loading())
            {
                await _perksModel.InvalidateCachedProfile();
                await _perksModel.LoadPerksModel();
                await NavigationService.Navigate<PerksLineLinkSuccessViewModel>();
                NavigationService.RemovePreviousPage(typeof(PerksLineLinkViewModel));
            }
        }

        public Task Dismiss()
        {
            NavigationService.Close();
            
            return Task.CompletedTask;
        }
    }
}
