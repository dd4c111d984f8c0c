/*
 * Xamarin.Forms page typed by its MvvmCross base to InviteFriendsFormViewModel, with its layout
 * declared in the paired XAML file.
 */
using MvvmCross;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class InviteFriendsFormPage : MvxContentPage<InviteFriendsFormViewModel>
    {
        public InviteFriendsFormPage()
        {
            // Loads the controls from the paired XAML; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
