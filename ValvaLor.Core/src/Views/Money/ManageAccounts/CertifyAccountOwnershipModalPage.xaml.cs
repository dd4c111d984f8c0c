/*
 * Xamarin.Forms page built from compiled XAML, bound through MvvmCross to its
 * ownership-certification view model, and marked for modal presentation.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CertifyAccountOwnershipModalPage : MvxContentPage<CertifyAccountOwnershipModalViewModel>, IPageTransition
    {

        public CertifyAccountOwnershipModalPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed at Modal for every instance, since the property has no setter.
        /// </summary>
        public TransitionType PageTransition { get; } = TransitionType.Modal;
    }
}
