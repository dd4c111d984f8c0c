/*
 * Xamarin.Forms page whose markup comes from its paired XAML, bound through MvvmCross to a
 * PayeeDetailsViewModel.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Effects;
using Acr.UserDialogs;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class PayeeDetailsPage : MvxContentPage<PayeeDetailsViewModel>
    {
        public PayeeDetailsPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
