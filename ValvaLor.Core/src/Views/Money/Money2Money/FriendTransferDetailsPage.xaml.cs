/*
 * Code-behind for a Xamarin.Forms page whose MvvmCross base class binds it to
 * FriendTransferDetailsViewModel, with its layout defined in the companion XAML.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Forms.Presenters;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class FriendTransferDetailsPage : MvxContentPage<FriendTransferDetailsViewModel>
    {
        public FriendTransferDetailsPage()
        {
            // Builds the controls declared in the XAML, so it must run before any code uses named
            // elements.
            InitializeComponent();
        }
    }
}
