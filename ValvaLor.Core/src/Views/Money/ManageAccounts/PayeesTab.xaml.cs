/*
 * Code-behind for a Xamarin.Forms tabbed view whose base class ties it to PayeesTabViewModel.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Deprecated;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class PayeesTab : TabbedContentView<PayeesTabViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the paired XAML, so no named element
        /// exists before it runs.
        /// </summary>
        public PayeesTab() => InitializeComponent();
    }
}
