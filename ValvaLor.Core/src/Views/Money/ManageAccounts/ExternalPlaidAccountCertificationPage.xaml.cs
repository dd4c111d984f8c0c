/*
 * Defines an MvvmCross content page bound to its certification view model, with XAML compiled at
 * build time, and reports a modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExternalPlaidAccountCertificationPage : MvxContentPage<ExternalPlaidAccountCertificationViewModel>, IPageTransition
    {
        /// <summary>
        /// Constructor for ExternalPlaidAccountCertificationPage
        /// </summary>
        public ExternalPlaidAccountCertificationPage()
        {
            // Builds the controls declared in the page's XAML; named elements from that markup are
            // null until this call runs.
            InitializeComponent();
        }

        /// <summary>
        ///    Page TransitionType
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
