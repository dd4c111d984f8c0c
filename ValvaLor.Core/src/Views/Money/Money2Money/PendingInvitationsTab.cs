/*
 * Tab view typed to PendingInvitationsViewModel through its generic base, with its layout declared
 * in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.Money.Money2Money;
using ValvaLor.Core.Controls;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class PendingInvitationsTab : TabbedContentView<PendingInvitationsViewModel>
    {
        public PendingInvitationsTab()
        {
            // Builds the XAML-declared layout, so named child elements are null until this runs.
            InitializeComponent();
        }
    }
}
