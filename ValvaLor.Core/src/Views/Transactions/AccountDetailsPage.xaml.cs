/*
 * Code-behind for an MvvmCross page typed to AccountDetailsViewModel, whose compiled XAML builds
 * its layout and which reports a slide-from-right transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
    {
        public AccountDetailsPage()
        {
            // Builds the controls declared in the compiled XAML; it must run before any of them
            // are used.
            InitializeComponent();
        }
        /// <summary>
        /// Constant, so every instance reports the same transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideFromRight;
    }
}
