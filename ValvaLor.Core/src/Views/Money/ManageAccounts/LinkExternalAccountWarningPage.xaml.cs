/*
 * Code-behind for a page bound to LinkExternalAccountWarningViewModel, whose XAML is compiled at
 * build time and which reports a modal transition through IPageTransition.
 */
namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.ViewModels.Money.ManageAccounts;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LinkExternalAccountWarningPage : MvxContentPage<LinkExternalAccountWarningViewModel>, IPageTransition
    {
        public LinkExternalAccountWarningPage()
        {
            // Builds the elements declared in the XAML; without it the page has no content.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, so every instance asks to be shown modally.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
