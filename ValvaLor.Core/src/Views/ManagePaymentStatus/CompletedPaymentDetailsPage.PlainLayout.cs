/*
 * Builds, in code, a vertical layout for one completed transaction: a top row with a back button
 * and title, then labels for header, sub-type, amount, date, frequency and source account, and a
 * close button. Each control gets its value only through a binding, so what it shows depends on
 * the binding context the returned view ends up with.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ManagePaymentStatus
{
	[MvxModalPresentation(
		Title = "Transaction Details",
		WrapInNavigationPage = false,
		PresentationStyle = Xamarin.Forms.ModalPresentationStyle.Automatic)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CompletedPaymentDetailsPage : MvxContentPage<CompletedPaymentDetailsViewModel>, IPageTransition
	{
		private View BuildDetailsLayout()
		{
			var titleLabel = new Label();
			// nameof gives only the bare property name, so this path is a direct property of the
			// binding context.
			titleLabel.SetBinding(Label.TextProperty, nameof(CompletedPaymentDetailsViewModel.TransactionTitle));

			var backButton = new Button { Text = "Back" };
			backButton.SetBinding(Button.CommandProperty, nameof(CompletedPaymentDetailsViewModel.BackCommand));

			var headerLabel = new Label();
			headerLabel.SetBinding(Label.TextProperty, nameof(CompletedPaymentDetailsViewModel.TransactionHeader));

			var subTypeLabel = new Label();
			// This dotted path reads TransactionSubType from the object held in PaymentDetail.
			subTypeLabel.SetBinding(Label.TextProperty, "PaymentDetail.TransactionSubType");

			var amountLabel = new Label();
			amountLabel.SetBinding(Label.TextProperty, "PaymentDetail.TransactionAmount");

			var dateLabel = new Label();
			dateLabel.SetBinding(Label.TextProperty, "PaymentDetail.TransactionDate");

			var frequencyLabel = new Label();
			frequencyLabel.SetBinding(Label.TextProperty, nameof(CompletedPaymentDetailsViewModel.TransactionFrequency));

			var fromAccountLabel = new Label();
			fromAccountLabel.SetBinding(Label.TextProperty, "PaymentDetail.FromAccountName");

			var closeButton = new Button { Text = "Close" };
			// Close binds to the same BackCommand as the back button.
			closeButton.SetBinding(Button.CommandProperty, nameof(CompletedPaymentDetailsViewModel.BackCommand));

			return new StackLayout
			{
				Children =
				{
					new StackLayout
					{
						Orientation = StackOrientation.Horizontal,
						Children = { backButton, titleLabel }
					},
					headerLabel,
					subTypeLabel,
					amountLabel,
					dateLabel,
					frequencyLabel,
					fromAccountLabel,
					closeButton
				}
			};
		}
	}
}
