/*
 * A modal web page that slides in from the bottom and updates its layout as its web view's
 * back-navigation state changes, attaching the handler in OnAppearing and detaching it in
 * OnDisappearing.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Perks.Modal;
using ValvaLor.Core.Views;
using Xamarin.Forms;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    public class PerksLineLinkPage : WebPageBase<PerksLineLinkViewModel>, ValvaLor.Core.Interfaces.Extensions.IPageTransition
    {
        public TransitionType PageTransition => TransitionType.SlideFromBottom;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            WebView.ViewModel.PropertyChanged += WebViewViewModel_PropertyChanged;
        }

        private void WebViewViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(WebView.ViewModel.CanGoBack))
            {
                // This holds the negation of CanGoBack, so the bottom back button shows only while
                // the web view has no page to go back to.
                var canGoBack = !WebView.ViewModel.CanGoBack;
                BottomBackButton.IsVisible = canGoBack;

                if (Device.RuntimePlatform == Device.iOS)
                {
                    // On iOS the top padding is 0 while that button shows and 20 once the web view
                    // can go back.
                    var top = (canGoBack)
                        ? 0
                        : 20;

                    Padding = new Thickness(0, top, 0, 0);
                }
            }
        }

        protected override void OnDisappearing()
        {
            WebView.ViewModel.PropertyChanged -= WebViewViewModel_PropertyChanged;

            base.OnDisappearing();
        }
    }
}
