/*
 * A WebView that passes navigation events to bound MvvmCross async commands, giving each one the
 * URL as its parameter. NavigatingUrl and FinishedLoading are public entry points that run
 * NavigatingCommand and NavigatedCommand respectively.
 */
using Xamarin.Forms;
using MvvmCross.Commands;

namespace ValvaLor.Core.Controls
{
    public class ExternalLinkWebView : WebView
    {
        #region Bindable Properties

        /// <summary>
        /// Bound one way from the source with a default of null, so NavigatingUrl has no effect
        /// until a command is bound.
        /// </summary>
        public static readonly BindableProperty NavigatingCommandProperty =
            BindableProperty.Create(
            propertyName: "NavigatingCommand",
            returnType: typeof(IMvxAsyncCommand<string>),
            declaringType: typeof(ExternalLinkWebView),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty NavigatedCommandProperty =
            BindableProperty.Create(
            propertyName: "NavigatedCommand",
            returnType: typeof(IMvxAsyncCommand<string>),
            declaringType: typeof(ExternalLinkWebView),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);
        #endregion

        #region Public properties

        public IMvxAsyncCommand<string> NavigatingCommand
        {
            get => (IMvxAsyncCommand<string>)GetValue(NavigatingCommandProperty);
            set => SetValue(NavigatingCommandProperty, value);
        }

        public IMvxAsyncCommand<string> NavigatedCommand
        {
            get => (IMvxAsyncCommand<string>)GetValue(NavigatedCommandProperty);
            set => SetValue(NavigatedCommandProperty, value);
        }
        #endregion

        /// <summary>
        /// The command's task is not awaited, so this method returns as soon as execution has
        /// started. It does nothing when no command is bound.
        /// </summary>
        public void FinishedLoading(string url)
        {
            NavigatedCommand?.ExecuteAsync(url);
        }

        /// <summary>
        /// This is started in the same fire-and-forget way as FinishedLoading and is skipped when
        /// NavigatingCommand is null.
        /// </summary>
        public void NavigatingUrl(string url)
        {
            NavigatingCommand?.ExecuteAsync(url);
        }
    }
}
