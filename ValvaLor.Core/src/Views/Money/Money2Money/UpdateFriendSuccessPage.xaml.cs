/*
 * Xamarin.Forms page whose XAML is compiled at build time, bound by MvvmCross to
 * UpdateFriendSuccessViewModel.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdateFriendSuccessPage : MvxContentPage<UpdateFriendSuccessViewModel>
    {
        public UpdateFriendSuccessPage()
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
