/*
 * Code-behind for a XAML page whose typed view model, FriendSelectionViewModel, MvvmCross's
 * generic page base supplies.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Money.Money2Money;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FriendSelectionPage : MvxContentPage<FriendSelectionViewModel>
    {
        public FriendSelectionPage()
        {
            // Builds the controls declared in the page's compiled XAML markup.
            InitializeComponent();
        }
    }
}
