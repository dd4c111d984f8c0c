/*
 * Modal page hosting a web view that sends PDF links to the platform instead of showing them
 * inline. Both navigation handlers are attached in OnAppearing and detached in OnDisappearing, so
 * they act only while the page is visible.
 */
namespace ValvaLor.Core.Views.Modals
{
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.Interfaces.Services;
    using ValvaLor.Core.ViewModels.Modals;
    using MvvmCross;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms;

#pragma warning disable SA1600
    public partial class CustomWebviewPage : MvxContentPage<CustomWebviewViewModel>, IPageTransition
    {
        protected readonly IPlatformService PlatformService;
        public CustomWebviewPage()
        {
            this.InitializeComponent();

            // Resolved from the MvvmCross container at construction, so IPlatformService must be
            // registered before this page is created.
            this.PlatformService = Mvx.IoCProvider.Resolve<IPlatformService>();
        }

        public TransitionType PageTransition => TransitionType.Modal;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Paired with the removals in OnDisappearing, so repeated appear and disappear cycles
            // never stack duplicate handlers.
            this.Webview.Navigating += this.WebView_Navigating;
            this.Webview.Navigated += this.WebView_Navigated;
        }

        private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            if (e.Url.EndsWith(".pdf", System.StringComparison.CurrentCultureIgnoreCase))
            {
                e.Cancel = true;
                this.PlatformService.OpenUri(e.Url);
            }
        }

        private void WebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            // Matches on "pdf" without the dot, so any loaded URL ending in those letters sends
            // the web view back to the previous page.
            if (e.Url.EndsWith("pdf", System.StringComparison.CurrentCultureIgnoreCase))
            {
                this.Webview.GoBack();
            }
        }

        protected override void OnDisappearing()
        {
            this.Webview.Navigating -= this.WebView_Navigating;
            this.Webview.Navigated -= this.WebView_Navigated;

            base.OnDisappearing();
        }
    }
#pragma warning restore SA1600
}
