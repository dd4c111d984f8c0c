/*
 * Tab content view typed to SummaryTabViewModel through its TabbedContentView base; its
 * constructor only loads the paired XAML layout.
 */
namespace ValvaLor.Core.Views.Transactions
{
    using ValvaLor.Core.Controls;
    using ValvaLor.Core.ViewModels.Transactions;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class SummaryTabPage : TabbedContentView<SummaryTabViewModel>
    {
        public SummaryTabPage()
        {
            // Creates the XAML-declared elements, so it must run before any of them are used.
            this.InitializeComponent();
        }
    }
}
