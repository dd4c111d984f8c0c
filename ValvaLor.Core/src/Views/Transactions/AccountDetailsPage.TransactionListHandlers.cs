/*
 * Code-behind for an account details page. It seeds the view model's account summary from a list
 * item and animates the account image on entry and on back. It toggles the search header, date
 * range picker and transaction list, and opens a popup for a tapped transaction. Search text goes
 * to the view model as a new request body. As the list scrolls, the request body's Take and Skip
 * and the loaded header count decide when the next page is fetched.
 */
#region

using System;
using System.Linq;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

namespace ValvaLor.Core.Views.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
    {
        public AccountDetailsPage()
        {
            InitializeComponent();
            // Subscribing here lets the title icon be set once a view model is assigned as
            // BindingContext, not only at construction.
            BindingContextChanged += MyContentPageBindingContextChanged;

            // The scroll events from the transaction list drive incremental loading in
            // TransactionCollection_ItemAppearing.
            transactionCollection.ItemAppearing += TransactionCollection_ItemAppearing;
        }

        public AccountDetailsPage(AccountListItemResponse account) : this()
        {
            // Runs after this() has called InitializeComponent and wired the handlers. The item's
            // Alias is stored as AccountNumber, and TransfersCount is fixed at 3.
            ViewModel.Account = new QuickAccess
                                {
                                    Id             = account.Id,
                                    Balance        = account.Balance,
                                    FriendlyName   = account.FriendlyName,
                                    Type           = account.Type,
                                    AccountNumber  = account.Alias,
                                    Number         = account.Number,
                                    TransfersCount = 3
                                };
        }

        public void AfterTransition()
        {
            StartOpeningAnimation();
        }

        private void StartOpeningAnimation()
        {
            // None of the three animations is awaited, so move, scale and fade run together over
            // 1000 ms. The target y is the negative of the image's current x.
            AccountTypeImageView.TranslateTo(AccountTypeImageView.X, -AccountTypeImageView.X, 1000, Easing.CubicInOut);
            AccountTypeImageView.ScaleTo(1.8, 1000, Easing.CubicInOut);
            AccountTypeImageView.FadeTo(.7, 1000, Easing.CubicInOut);
        }

        private void StartPlanetClosingAnimation()
        {
            // Uses the same translation as the opening animation but returns scale and opacity to
            // 1, undoing the opening's 1.8 and 0.7.
            AccountTypeImageView.TranslateTo(AccountTypeImageView.X, -AccountTypeImageView.X, 1000, Easing.CubicInOut);
            AccountTypeImageView.ScaleTo(1, 1000, Easing.CubicInOut);

            AccountTypeImageView.FadeTo(1, 1000, Easing.CubicInOut);
        }

        private void StartAccountNameCloseAnimation()
        {
            // The offset comes from the image's X, not from the ContentView's own position.
            ContentView.TranslateTo(AccountTypeImageView.X, -AccountTypeImageView.X, 1000, Easing.CubicInOut);
            AccountBalanceLabel.Margin = new Thickness(0, 0, 0, 0);
        }

        private void AccountInfoView_SizeChanged(object sender, EventArgs e)
        {
            if (sender is ContentView contentView)
            {
                System.Diagnostics.Debug.WriteLine($"{contentView.Height}");

                // Above a height of 200 the name area is animated away and the balance margin is
                // cleared. Otherwise the balance sits below the name, for example a 50-high name
                // label gives a top margin of 30.
                if (contentView.Height > 200)
                {
                    StartAccountNameCloseAnimation();
                }
                else
                {
                    AccountBalanceLabel.Margin = new Thickness(0, AccountNameLabel.Height - 20, 0, 0);
                }
            }
        }

        private void FilterChip_Tapped(object sender, EventArgs e)
        {
            DateRangePicker.IsExpanded = !DateRangePicker.IsExpanded;
        }

        private async void SearchLabel_Tapped(object sender, EventArgs e)
        {
            // Both visibilities flip on every tap, so search and list stay mutually exclusive only
            // if they start in opposite states.
            SearchHeader.IsVisible     = !SearchHeader.IsVisible;
            transactionCollection.IsVisible = !transactionCollection.IsVisible;

            // If the header's opacity is already 1, this fade shows no change.
            await SearchHeader.FadeTo(1, 250);
        }

        private async void TransactionItemsView_SelectionChanged(object sender,
                                                           SelectionChangedEventArgs e)
        {
            TransactionResponse selectedTransaction = e.CurrentSelection.FirstOrDefault() as TransactionResponse;

            if (selectedTransaction is null)
                return;

            // Clearing the selection lets the same transaction be tapped again. The selection
            // change this causes re-enters the handler with no item and returns at the null check.
            transactionCollection.SelectedItem = null;

            AccountTransactionDetailPopup popup = new AccountTransactionDetailPopup(selectedTransaction);
            popup.Margin              = 20;
            popup.CornerRadius        = 10;
            popup.VerticalAnchor      = VerticalAlign.Start;
            popup.BackgroundColor     = Color.FromHex("#F5F7FA");
            popup.VerticalOffset      = 150;
            popup.HorizontalAnchor    = HorizontalAlign.Center;
            popup.ShadowColor         = Color.Default;
            popup.MaximumHeightRequest = 230;
            popup.ShowCloseButton     = false;
            // The close button is hidden, so closing relies on this callback.
            popup.ManualClosedCallback = async () =>
                                         {
                                             await this.ClosePopupAsync(popup);
                                         };

            await this.ShowPopupAsync(popup);
        }

        private void CloseSearchButton_Clicked(object sender, EventArgs e)
        {
            // Sets fixed states rather than toggling, so the page always returns to list mode
            // however many times search was tapped.
            SearchHeader.IsVisible     = false;
            transactionCollection.IsVisible = true;

            if (DateRangePicker.IsExpanded)
                DateRangePicker.IsExpanded = false;
        }

        
        private void BackButton_Pressed(object sender, EventArgs e)
        {
            StartPlanetClosingAnimation();
        }

        private void SearchField_SearchButtonPressed(object    sender,
                                                     EventArgs e)
        {
            if (sender is SearchBar field)
            {
                // Scrolls back to the top before the list is replaced by the new results.
                transactionCollection.ScrollTo(0);
                
                // Only Id, Take and Filter are set here, so each search asks for a first page of
                // 10 matches on the current text.
                TransactionSearchApiRequest searchRequest = new TransactionSearchApiRequest
                                                                                      {
                                                                                          Id = ViewModel.Account.Id,
                                                                                          Take = 10,
                                                                                          Filter = field.Text,
                                                                                      };

                ViewModel.UpdateTransactionRequestBody(searchRequest);
                ClearHighlightedTransactions();
            }
        }

        private void SearchField_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender is SearchBar field)
            {
                if (string.IsNullOrEmpty(field.Text))
                {
                    // An emptied box reruns the search with an empty filter, which reloads the
                    // list. That call already clears highlights, so they are cleared twice.
                    SearchField_SearchButtonPressed(sender, e);
                    ClearHighlightedTransactions();
                }
            }
        }

        private void ClearHighlightedTransactions()
        {
            // The foreach cast expects every ItemsSource element to be an
            // AccountTransactionsCollection; any other element type throws InvalidCastException.
            foreach (AccountTransactionsCollection transaction in transactionCollection.ItemsSource)
            {
                transaction.ClearHighlights();
            }
        }

        private void MyContentPageBindingContextChanged(object sender, EventArgs e)
        {
            // A direct cast, so a BindingContext of another type throws; only null takes the early
            // return.
            AccountDetailsViewModel viewModel = (AccountDetailsViewModel) BindingContext;

            if (viewModel == null)
            {
                return;
            }

            // The icon file name is derived from TitleText through ToPlainIconString, under
            // Images/BankWhite.
            TitleIcon.Source = ImageSource.FromFile($"Images/BankWhite/{viewModel.TitleText.ToPlainIconString()}.png");
        }

        private void TransactionCollection_ItemAppearing(System.Object              sender,
                                                         ItemsViewScrolledEventArgs e)
        {
            if (BindingContext is AccountDetailsViewModel viewModel)
            {
                // The count of items requested so far; for example Skip 20 and Take 10 give 30.
                int total = viewModel.TransactionsRequestBody.Take + viewModel.TransactionsRequestBody.Skip;

                System.Diagnostics.Debug.WriteLine($"Total Count: {viewModel.TransactionHeaderInfo.Count}");

                // With a total of 30, more items load only when the first visible index is exactly
                // 27 and all 30 are loaded. A short last page leaves the count below the total, so
                // no further request is made.
                if (e.FirstVisibleItemIndex == total - 3 &&
                    viewModel.TransactionHeaderInfo.Count == total)
                {
                    Console.WriteLine("End of items: Loading more...");
                    viewModel.GetMoreTransactionsCommand.Execute();
                }
            }
        }
    }
}
