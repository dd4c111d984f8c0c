/*
 * A compiled-XAML MvvmCross page bound to MicroDepositExplanationViewModel that reports, through
 * IPageTransition, that it should be shown modally.
 */
namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms.Xaml;
    using ValvaLor.Core.ViewModels.Money.ManageAccounts;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MicroDepositExplanationPage: MvxContentPage<MicroDepositExplanationViewModel>, IPageTransition
    {
		public MicroDepositExplanationPage()
        {
            // Builds the visual tree from the page's XAML, so named elements stay unset until this
            // call runs.
            InitializeComponent();
        }

		public TransitionType PageTransition => TransitionType.Modal;
	}
}
