/*
 * Code-behind for a compiled-XAML MvvmCross page bound to OverwriteDepositViewModel, which
 * declares through IPageTransition that it uses the modal transition type.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OverwriteDepositPage : MvxContentPage<OverwriteDepositViewModel>, IPageTransition
    {
        public OverwriteDepositPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
