/*
 * Xamarin.Forms page whose MvvmCross base class gives it a typed
 * RemoveFriendConfirmationViewModel; its XAML is compiled at build time.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class RemoveFriendConfirmationPage : MvxContentPage<RemoveFriendConfirmationViewModel>
    {
        public RemoveFriendConfirmationPage()
        {
            // Builds the XAML-defined elements, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
