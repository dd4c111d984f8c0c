/*
 * Shows the signup flow in a modal web page and hides its bottom back button once the embedded web
 * view has history to go back through.
 */
namespace ValvaLor.Core.Views.Signup
{
    using System.ComponentModel;
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.ViewModels;
    using ValvaLor.Core.ViewModels.Signup;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Helpers = ValvaLor.Core.Helpers;

    public class SignupPage : WebPageBase<SignupViewModel>, IPageTransition
    {
        public TransitionType PageTransition => TransitionType.Modal;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Paired with the unsubscribe in OnDisappearing, so repeated appearances never attach
            // the handler twice.
            WebView.ViewModel.PropertyChanged += WebViewViewModel_PropertyChanged;
        }

        private void WebViewViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IWebViewModel.CanGoBack))
            {
                // The bottom button shows only while the web view cannot go back, for example on
                // the first signup page.
                var backButtonIsVisible = !WebView.ViewModel.CanGoBack;
                this.BottomBackButton.IsVisible = backButtonIsVisible;

                if (Device.RuntimePlatform == Device.iOS)
                {
                    // The iOS top padding is reset on every CanGoBack change, so it always follows
                    // the button's visibility.
                    var topPad = backButtonIsVisible ? 0 : 20;
                    this.Padding = new Thickness(0, topPad, 0, 0);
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
