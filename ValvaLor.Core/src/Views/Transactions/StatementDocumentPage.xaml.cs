/*
 * Code-behind for an MvvmCross Forms page typed to StatementDocumentViewModel; it only loads its
 * XAML markup.
 */
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Transactions
{
    public partial class StatementDocumentPage : MvxContentPage<StatementDocumentViewModel>
    {
        public StatementDocumentPage()
        {
            // Builds the controls declared in the XAML, so it must run before they are used.
            InitializeComponent();
        }
    }
}
