/*
 * Builds the account multi-selection page entirely in code and ties every control to the view
 * model through bindings by property name. The constructor creates the controls, and the bindings
 * stay empty until a binding context with those properties is set. The single IsBusy flag drives
 * both activity indicators and the refresh state of both account lists. Closing from the toolbar
 * runs BackCommand directly, while OnClosePageClickedAsync logs an analytics event before running
 * the same command.
 */
namespace ValvaLor.Core.Views.Modals
{
    using System.Threading.Tasks;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms;
    using ValvaLor.Core.Controls;
    using ValvaLor.Core.ViewModels.Modals;

    public partial class AccountMultiSelectionPage : MvxContentPage<AccountMultiSelectionViewModel>
    {
        public AccountMultiSelectionPage()
        {
            // The bindings are created here, before any view model is attached, and resolve by
            // name once the binding context arrives.
            BuildLayout();
        }

        /// <summary>
        /// The event is tracked before the command is awaited, so it is recorded even if going back
        /// fails.
        /// </summary>
        public async Task OnClosePageClickedAsync()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Close Account Multi-Selection Page [On Close Page]");

            await this.ViewModel.BackCommand.ExecuteAsync();
        }

        private void BuildLayout()
        {
            // The page title follows the view model's Title, so the title changes whenever that
            // property notifies.
            this.SetBinding(TitleProperty, nameof(AccountMultiSelectionViewModel.Title));

            var closeToolbarItem = new ToolbarItem { Text = "Close" };
            closeToolbarItem.SetBinding(MenuItem.CommandProperty, nameof(AccountMultiSelectionViewModel.BackCommand));
            ToolbarItems.Add(closeToolbarItem);

            var heroLabel = new Label();
            heroLabel.SetBinding(Label.TextProperty, nameof(AccountMultiSelectionViewModel.HeroText));

            var heroHighlightLabel = new Label { FontAttributes = FontAttributes.Bold };
            heroHighlightLabel.SetBinding(Label.TextProperty, nameof(AccountMultiSelectionViewModel.HeroTextHighlight));

            var busyIndicator = new ActivityIndicator();
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(AccountMultiSelectionViewModel.IsBusy));
            // IsBusy also sets visibility, so the indicator takes no space when idle.
            busyIndicator.SetBinding(IsVisibleProperty, nameof(AccountMultiSelectionViewModel.IsBusy));

            var internalAccountsList = new ListView
            {
                SeparatorVisibility = SeparatorVisibility.None,
                ItemTemplate = new DataTemplate(() => LoadAccountDataTemplate("InternalAccountSelectCommand"))
            };
            internalAccountsList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, nameof(AccountMultiSelectionViewModel.InternalAccounts));
            // Because IsRefreshing follows IsBusy, the list shows its refresh state exactly while
            // the indicator above it is running.
            internalAccountsList.SetBinding(ListView.IsRefreshingProperty, nameof(AccountMultiSelectionViewModel.IsBusy));

            // The text is looked up once at construction and is not bound, so it will not follow
            // later language changes.
            var linkExternalButton = new Button { Text = Mvx.IoCProvider.Resolve<MvvmCross.Localization.IMvxTextProvider>().GetText(nameof(AccountMultiSelectionViewModel), "LinkExternalAccountTitle") };
            linkExternalButton.SetBinding(Button.CommandProperty, nameof(AccountMultiSelectionViewModel.LinkExternalCommand));

            var externalBusyIndicator = new ActivityIndicator();
            externalBusyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(AccountMultiSelectionViewModel.IsBusy));
            externalBusyIndicator.SetBinding(IsVisibleProperty, nameof(AccountMultiSelectionViewModel.IsBusy));

            var externalAccountsList = new ListView { SeparatorVisibility = SeparatorVisibility.None, ItemTemplate = new DataTemplate(() => LoadAccountDataTemplate("ExternalAccountSelectCommand")) };
            externalAccountsList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, nameof(AccountMultiSelectionViewModel.ExternalAccounts));
            externalAccountsList.SetBinding(ListView.IsRefreshingProperty, nameof(AccountMultiSelectionViewModel.IsBusy));

            // The vertical stack keeps this order: internal accounts, then the link button, then
            // external accounts.
            Content = new StackLayout
            {
                Children =
                {
                    heroLabel,
                    heroHighlightLabel,
                    busyIndicator,
                    internalAccountsList,
                    linkExternalButton,
                    externalBusyIndicator,
                    externalAccountsList
                }
            };
        }

        /// <summary>
        /// Each divider is placed in a ViewCell so the template can serve as a list item.
        /// </summary>
        private static DataTemplate CreateDividerTemplate()
        {
            return new DataTemplate(() => new ViewCell { View = new Divider() });
        }
    }
}
