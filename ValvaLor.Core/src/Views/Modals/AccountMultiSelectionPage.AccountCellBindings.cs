/*
 * Builds the account multi-selection page from its compiled XAML, and supplies a divider cell
 * template plus a helper that binds one account cell's controls to an account detail cell view
 * model.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views/Modals/AccountMultiSelectionPage.xaml")]
    public partial class AccountMultiSelectionPage : MvxContentPage<AccountMultiSelectionViewModel>
    {
        public AccountMultiSelectionPage()
        {
            // Builds the compiled XAML tree; controls declared in the XAML are not created until
            // this runs.
            InitializeComponent();
        }

        private static DataTemplate CreateDividerTemplate()
        {
            // The factory runs once per cell, so each row gets its own Divider.
            return new DataTemplate(() => new ViewCell { View = new Divider() });
        }

        /// <summary>
        /// Bindings use only property names, so they resolve against each cell's BindingContext;
        /// both internal-only views follow IsNotExternal and show or hide together.
        /// </summary>
        private static void BindAccountCell(Label displayAccountLabel, Entry accountTypeEntry, Entry amountEntry, View internalOnlyView, View internalOnlyDetailView)
        {
            displayAccountLabel.SetBinding(Label.TextProperty, nameof(AccountDetailCellViewModel.DisplayAccount));
            // TwoWay lets edits in the entry flow back into the cell's view model.
            accountTypeEntry.SetBinding(Entry.TextProperty, nameof(AccountDetailCellViewModel.AccountType), BindingMode.TwoWay);
            amountEntry.SetBinding(Entry.TextProperty, nameof(AccountDetailCellViewModel.Amount), BindingMode.TwoWay);
            internalOnlyView.SetBinding(VisualElement.IsVisibleProperty, nameof(AccountDetailCellViewModel.IsNotExternal));
            internalOnlyDetailView.SetBinding(VisualElement.IsVisibleProperty, nameof(AccountDetailCellViewModel.IsNotExternal));
        }
    }
}
