/*
 * Code-behind for a compiled XAML page whose MvvmCross base class ties it to
 * TooManyFriendRequestsViewModel.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TooManyFriendRequestsPage : MvxContentPage<TooManyFriendRequestsViewModel>
    {
        public TooManyFriendRequestsPage()
        {
            // Loads the controls declared in the page's XAML, so it must run before any named
            // element is used.
            InitializeComponent();
        }
    }
}
