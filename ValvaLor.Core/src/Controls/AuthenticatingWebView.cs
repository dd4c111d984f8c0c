/*
 * A WebView that reads back-navigation state from its bound view model, and whose GoBack raises
 * ShouldGoBack for subscribers rather than navigating itself.
 */
using System;
using ValvaLor.Core.ViewModels;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class AuthenticatingWebView : WebView
    {
        /// <summary>
        /// Null when the binding context is not an IWebViewModel.
        /// </summary>
        public new IWebViewModel ViewModel => this.BindingContext as IWebViewModel;

        /// <summary>
        /// Reading this with a non-IWebViewModel binding context dereferences a null ViewModel and
        /// throws.
        /// </summary>
        public bool CanGoBack => ViewModel.CanGoBack;

        #region Events

        public event EventHandler<EventArgs> ShouldGoBack;

        #endregion

        #region Event handlers

        public void GoBack()
        {
            // Does nothing when there are no subscribers.
            ShouldGoBack?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
