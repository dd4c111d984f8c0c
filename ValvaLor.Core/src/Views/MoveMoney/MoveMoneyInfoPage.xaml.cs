/*
 * Code-behind for an MvvmCross Xamarin.Forms page typed to MoveMoneyInfoViewModel; its layout
 * comes from XAML.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.MoveMoney;

namespace ValvaLor.Core.Views.MoveMoney
{
    public partial class MoveMoneyInfoPage : MvxContentPage<MoveMoneyInfoViewModel>
    {
        public MoveMoneyInfoPage()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
