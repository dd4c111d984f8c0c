/*
 * Builds the transaction details page in code, binding each control to a view-model property by
 * name.
 */
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class TransactionDetailsPage : MvxContentPage<TransactionDetailsViewModel>
   {
      public TransactionDetailsPage()
      {
         InitializeComponent();
      }

      private void InitializeComponent()
      {
         var hasValue = new IsNotNullOrEmptyConverter();
         var toImage = new ByteArrayToImageSourceConverter();

         var backButton = new Button { Text = "Back", HorizontalOptions = LayoutOptions.Start };
         backButton.SetBinding(Button.CommandProperty, nameof(TransactionDetailsViewModel.BackCommand));

         var depositIcon = new Label { Text = "Deposit" };
         depositIcon.SetBinding(IsVisibleProperty, nameof(TransactionDetailsViewModel.DisplayDepositIcon));

         var titleLabel = new Label { FontAttributes = FontAttributes.Bold };
         titleLabel.SetBinding(Label.TextProperty, nameof(TransactionDetailsViewModel.TransactionTitle));

         var subtitleLabel = new Label();
         subtitleLabel.SetBinding(Label.TextProperty, nameof(TransactionDetailsViewModel.TransactionSubtitle));

         var amountLabel = new Label { FontAttributes = FontAttributes.Bold };
         amountLabel.SetBinding(Label.TextProperty, nameof(TransactionDetailsViewModel.Amount), stringFormat: "{0:C}");

         var apySeparator = new BoxView { HeightRequest = 1 };
         apySeparator.SetBinding(IsVisibleProperty, nameof(TransactionDetailsViewModel.IsApyQualifyingTransaction));

         var perksLabel = new Label();
         perksLabel.SetBinding(Label.TextProperty, nameof(TransactionDetailsViewModel.PerksQualifyingPurchaseLabel));

         var apyRow = new StackLayout { Children = { perksLabel } };
         apyRow.SetBinding(IsVisibleProperty, nameof(TransactionDetailsViewModel.IsApyQualifyingTransaction));

         var statusDateLabel = new Label();
         statusDateLabel.SetBinding(Label.TextProperty, nameof(TransactionDetailsViewModel.StatusDate));

         var holdExpirationLabel = new Label();
         holdExpirationLabel.SetBinding(IsVisibleProperty, nameof(TransactionDetailsViewModel.HoldExpirationDate), converter: hasValue);
         holdExpirationLabel.SetBinding(Label.TextProperty, nameof(TransactionDetailsViewModel.HoldExpirationDate), stringFormat: "{0:d}");

         var checkFrontImage = new Image();
         checkFrontImage.SetBinding(IsVisibleProperty, nameof(TransactionDetailsViewModel.CheckFront), converter: hasValue);
         checkFrontImage.SetBinding(Image.SourceProperty, nameof(TransactionDetailsViewModel.CheckFront), converter: toImage);

         var checkBackImage = new Image();
         checkBackImage.SetBinding(IsVisibleProperty, nameof(TransactionDetailsViewModel.CheckBack), converter: hasValue);
         checkBackImage.SetBinding(Image.SourceProperty, nameof(TransactionDetailsViewModel.CheckBack), converter: toImage);

         var callSupportButton = new Button { Text = "Call Support" };
         callSupportButton.SetBinding(Button.CommandProperty, nameof(TransactionDetailsViewModel.CallSupportCommand));

         var disputeSection = new StackLayout { Children = { callSupportButton } };
         disputeSection.SetBinding(IsVisibleProperty, nameof(TransactionDetailsViewModel.IsDisputable));

         Content = new ScrollView
         {
            Content = new StackLayout
            {
               Padding = 16,
               Children =
               {
                  backButton,
                  depositIcon,
                  titleLabel,
                  subtitleLabel,
                  amountLabel,
                  apySeparator,
                  apyRow,
                  statusDateLabel,
                  holdExpirationLabel,
                  CreateDetailLabel(nameof(TransactionDetailsViewModel.Account), hasValue),
                  CreateDetailLabel(nameof(TransactionDetailsViewModel.SourceAccount), hasValue),
                  CreateDetailLabel(nameof(TransactionDetailsViewModel.DestinationAccount), hasValue),
                  CreateDetailLabel(nameof(TransactionDetailsViewModel.CardNumber), hasValue),
                  checkFrontImage,
                  checkBackImage,
                  CreateDetailLabel(nameof(TransactionDetailsViewModel.MerchantDetail), hasValue),
                  CreateDetailLabel(nameof(TransactionDetailsViewModel.Note), hasValue),
                  disputeSection
               }
            }
         };
      }

      private static Label CreateDetailLabel(string path, IValueConverter hasValue)
      {
         var label = new Label();
         // Binding visibility and text to the same path hides the row instead of showing it blank
         // when the value is null or empty.
         label.SetBinding(IsVisibleProperty, path, converter: hasValue);
         label.SetBinding(Label.TextProperty, path);
         return label;
      }
   }
}
