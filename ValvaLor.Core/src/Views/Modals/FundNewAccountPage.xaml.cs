/*
 * Code-behind for a popup page typed to FundNewAccountViewModel, whose layout is compiled from
 * XAML at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Framework.Animations;
using ValvaLor.Core.ViewModels.Modals;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FundNewAccountPage : PopupPage<FundNewAccountViewModel>
    {
        public FundNewAccountPage()
        {
            // InitializeComponent builds the controls declared in the XAML, so none of them exist
            // before this call.
            InitializeComponent();
        }
    }
}
