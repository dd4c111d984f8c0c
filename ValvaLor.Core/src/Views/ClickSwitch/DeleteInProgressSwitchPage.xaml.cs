/*
 * Code-behind for an MvvmCross page bound to DeleteInProgressSwitchViewModel; it loads its XAML
 * layout when constructed and reports a modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Effects;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class DeleteInProgressSwitchPage : MvxContentPage<DeleteInProgressSwitchViewModel>, IPageTransition
    {
        public DeleteInProgressSwitchPage()
        {
            // Loads the controls declared in the page's XAML; this must run before those controls
            // are used.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
