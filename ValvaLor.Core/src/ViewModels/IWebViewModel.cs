/*
 * Declares the view model behind a web view: starting and secondary URIs, credentials, header and
 * back-button options, back state and command, and navigation callbacks.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels
{
    /// <summary>
    /// Extends INotifyPropertyChanged so a view can observe changes such as CanGoBack.
    /// </summary>
    public interface IWebViewModel : INotifyPropertyChanged
    {
        string InitialUri { get; }
        string Username { get; }
        string Password { get; }
        string SecondaryUri { get; }
        bool ShowsNavigationHeader { get; }
        bool ShowsBottomBackButton { get; }

        bool CanGoBack { get; set; }
        IMvxAsyncCommand BackCommand { get; }

        bool OnNavigating(string uri);
        void OnWebViewNavigated();
        Task Dismiss();
    }
}
