/*
 * MvvmCross page typed to its deposit-review view model, doing nothing beyond loading its XAML.
 */
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ReviewDepositPage : MvxContentPage<ViewModels.ClickSwitch.ReviewDepositViewModel>
    {
        public ReviewDepositPage()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
        
    }
}
