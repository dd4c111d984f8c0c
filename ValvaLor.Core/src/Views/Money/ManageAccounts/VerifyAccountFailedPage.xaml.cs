/*
 * Code-behind for a partial Xamarin.Forms page that builds its XAML layout when constructed and
 * reports a fixed modal transition type.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class VerifyAccountFailedPage : IPageTransition
    {
        public VerifyAccountFailedPage()
        {
            // Builds the XAML-declared elements, so named controls exist only after this call.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
