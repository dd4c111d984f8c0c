/*
 * Tabbed page typed to the tax forms view model, whose constructor only builds its XAML-declared
 * layout.
 */
namespace ValvaLor.Core.Views.Transactions
{
    public partial class TaxFormsPage : Controls.TabbedContentView<ViewModels.Transactions.TaxFormsViewModel>
    {
        public TaxFormsPage()
        {
            InitializeComponent();
        }
    }
}
