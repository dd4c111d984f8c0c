/*
 * Hosts a web view between a navigation header and a bottom Back button, and lets the view model
 * decide which controls show, what Back does and which URLs may load. Navigation handlers are
 * attached in OnAppearing and detached in OnDisappearing. The first appearance loads InitialUri,
 * and when SecondaryUri is set the first completed navigation then switches to it. Links ending in
 * .pdf are opened through the platform service instead of inside the web view.
 */
using System;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.Controls;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views
{
    public abstract class WebPageBase<TViewModel> : MvxContentPage<TViewModel> where TViewModel : BaseViewModel, IWebViewModel
    {
        protected readonly IPlatformService PlatformService;
        
        protected readonly NavigationHeader NavigationHeader;
        protected readonly AuthenticatingWebView WebView;
        protected readonly Button BottomBackButton;

        /// <summary>
        /// Set on the first Navigating event, so a later OnAppearing does not reload InitialUri and
        /// reset the page's browsing history.
        /// </summary>
        private bool currentSession;
        private bool _usePostNavigatedRedirect = false;
        
        protected WebPageBase() : base()
        {
            PlatformService = Mvx.IoCProvider.Resolve<IPlatformService>();

            NavigationPage.SetHasNavigationBar(this, false);

            NavigationHeader = new NavigationHeader { Title = string.Empty };
            WebView = new AuthenticatingWebView();

            var primaryFontBold = (string)Application.Current.Resources["PrimaryFontBold"];
            var magenta = (Color)Application.Current.Resources["Magenta"];
            
            BottomBackButton = new Button
            {
                BackgroundColor = magenta,
                Text = "Back",
                TextColor = Color.White,
                FontFamily = primaryFontBold,
                FontSize = 20,
                HeightRequest = 56,
                CornerRadius = 0,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            // Header and button rows size to their content, and the web view row takes the
            // remaining height.
            var layout = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                },
                RowSpacing = 0
            };
            
            if (Device.RuntimePlatform == Device.iOS)
                layout.Padding = new Thickness(0,20,0,0);
            
            layout.Children.Add(NavigationHeader, 0, 0);
            layout.Children.Add(WebView, 0, 1);
            layout.Children.Add(BottomBackButton, 0, 2);
            
            Content = layout;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            NavigationHeader.NavigationCommand = ViewModel.BackCommand;
            NavigationHeader.IsVisible = ViewModel.ShowsNavigationHeader;

            BottomBackButton.Command = ViewModel.BackCommand;
            BottomBackButton.IsVisible = ViewModel.ShowsBottomBackButton;

            WebView.Navigating += WebView_Navigating;
            WebView.Navigated += WebView_Navigated;

            // The negative top margin pulls the web view up by 20 units into the header row.
            WebView.Margin = new Thickness(0, -20, 0, 0);

            // Only before any navigation has started: when the page comes back from elsewhere, the
            // current web content is kept.
            if (!currentSession)
            {
                WebView.Source = ViewModel.InitialUri;
                if (!string.IsNullOrEmpty(ViewModel.SecondaryUri))
                {
                    _usePostNavigatedRedirect = true; // redirect after first load
                }
            }
        }

        private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            currentSession = true;

            // Cancelling stops the web view from loading the document, and the URL is handed to
            // the platform service instead.
            if (e.Url.EndsWith(".pdf", StringComparison.CurrentCultureIgnoreCase))
            {
                e.Cancel = true;
                
                PlatformService.OpenUri(e.Url);
            }
            else 
            {
                // OnNavigating returning false both blocks the load and closes the page through
                // Dismiss.
                var continueNavigation = ViewModel.OnNavigating(e.Url);

                if (!continueNavigation)
                {
                    e.Cancel = true;
                    ViewModel.Dismiss();
                }
            }
        }

        private void WebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            // This check accepts any URL ending in "pdf", with or without a dot, and steps back so
            // the web view does not stay on that result.
            if (e.Url.EndsWith("pdf", StringComparison.CurrentCultureIgnoreCase))
            {
                WebView.GoBack();
            }
            else
            {
                ViewModel.OnWebViewNavigated();
                
                if (_usePostNavigatedRedirect)
                {
                    // The flag is cleared before Source changes, so the Navigated event of the
                    // secondary load does not redirect a second time.
                    _usePostNavigatedRedirect = false;
                    WebView.Source = ViewModel.SecondaryUri;
                }
            }
            
        }

        protected override bool OnBackButtonPressed()
        {
            // Back first walks the web view's own history. Returning true consumes the press, so
            // the page is only left when there is no earlier web page.
            if (WebView.CanGoBack)
            {
                WebView.GoBack();
                return true;
            }

            return base.OnBackButtonPressed();
        }

        protected override void OnDisappearing()
        {
            // OnAppearing subscribes again on every appearance, so unsubscribing here keeps each
            // handler from running more than once per event.
            WebView.Navigating -= WebView_Navigating;
            WebView.Navigated -= WebView_Navigated;
            base.OnDisappearing();
        }
    }
}
