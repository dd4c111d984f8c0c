/*
 * A Xamarin.Forms page bound through MvvmCross to AccountLinkingTimeoutViewModel, loading its
 * compiled XAML and reporting a modal transition.
 */
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountLinkingTimeoutPage : MvxContentPage<AccountLinkingTimeoutViewModel>, IPageTransition
    {
        /// <summary>
        /// InitializeComponent builds the controls from the XAML compiled at build time.
        /// </summary>
        public AccountLinkingTimeoutPage() => InitializeComponent();

        /// <summary>
        /// Always Modal, whatever the page's state.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
