/*
 * Code-behind for the move-money kickoff page, an MvvmCross Forms page typed to its view model
 * that reports TransitionType.None through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.MoveMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveMoneyKickoffPage : MvxContentPage<MoveMoneyKickoffViewModel>, IPageTransition
    {
        public MoveMoneyKickoffPage()
        {
            // Builds the compiled XAML tree; named controls are unset until it runs.
            InitializeComponent ();
        }

        public TransitionType PageTransition => TransitionType.None;
    }
}
