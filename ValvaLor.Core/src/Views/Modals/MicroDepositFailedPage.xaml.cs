/*
 * Code-behind for a modal page that builds its XAML layout and reports a modal transition through
 * IPageTransition.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.Modals
{
    public partial class MicroDepositFailedPage : IPageTransition
    {
        public MicroDepositFailedPage()
        {
            // Builds the XAML-defined elements, so it must run before any of them are used.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
