/*
 * Code-behind view typed to CompletedTabViewModel through TabbedContentView; its constructor only
 * loads the paired XAML markup.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    public partial class CompletedTab : TabbedContentView<CompletedTabViewModel>
    {
        public CompletedTab()
        {
            // Builds the elements declared in XAML; without this call the tab shows nothing.
            InitializeComponent();
        }
    }
}
