/*
 * Binds a XAML-compiled MvvmCross page to the external account certification view model and
 * declares, through IPageTransition, that it opens as a modal.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExternalAccountCertificationPage : MvxContentPage<ViewModels.Money.ManageAccounts.ExternalAccountCertificationViewModel>, IPageTransition
    {
        /// <summary>
        /// Builds the XAML-defined layout.
        /// </summary>
        public ExternalAccountCertificationPage() => InitializeComponent();
        /// <summary>
        /// Fixed for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
