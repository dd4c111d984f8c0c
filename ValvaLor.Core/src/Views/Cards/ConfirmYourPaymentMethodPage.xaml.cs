/*
 * Code-behind for a MvvmCross Forms page typed to ConfirmYourPaymentMethodViewModel, adding
 * nothing beyond loading its XAML layout.
 */
using MvvmCross.Forms.Views;

using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.Cards;
using Xamarin.CommunityToolkit.Effects;

namespace ValvaLor.Core.Views.Cards
{
    public partial class ConfirmYourPaymentMethodPage : MvxContentPage<ConfirmYourPaymentMethodViewModel>
    {
        public ConfirmYourPaymentMethodPage()
        {
            // Builds the controls declared in the XAML, so it must run before any named element is
            // used.
            InitializeComponent();
        }
    }
}
