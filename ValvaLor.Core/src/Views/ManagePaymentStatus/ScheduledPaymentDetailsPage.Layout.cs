/*
 * Builds the scheduled-payment detail page in code as a scrolling column of labels bound to the
 * view model and buttons bound to its commands. Button texts are looked up by key in the view
 * model's localization table. Cancel buttons start hidden, and ShownFor adds one visibility
 * trigger for each TransactionType value it is given.
 */
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Utils;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Models;

namespace ValvaLor.Core.Views.ManagePaymentStatus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScheduledPaymentDetailsPage : MvxContentPage<ScheduledPaymentDetailsViewModel>, IPageTransition
    {
        public Helpers.TransitionType PageTransition => Helpers.TransitionType.SlideFromRight;

        public ScheduledPaymentDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PaymentDetail bindings use string paths, so renaming those members gives no compile
        /// error, unlike the nameof bindings.
        /// </summary>
        private void InitializeComponent()
        {
            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, nameof(ScheduledPaymentDetailsViewModel.TransactionTitle));

            var headerBackButton = new Button { Text = Lang("BackButton") };
            headerBackButton.SetBinding(Button.CommandProperty, nameof(ScheduledPaymentDetailsViewModel.BackCommand));

            var transactionHeaderLabel = new Label();
            transactionHeaderLabel.SetBinding(Label.TextProperty, nameof(ScheduledPaymentDetailsViewModel.TransactionHeader));

            var transactionSubTypeLabel = new Label();
            transactionSubTypeLabel.SetBinding(Label.TextProperty, "PaymentDetail.TransactionSubType");

            var transactionAmountLabel = new Label();
            transactionAmountLabel.SetBinding(Label.TextProperty, "PaymentDetail.TransactionAmount");

            var transactionDateLabel = new Label();
            transactionDateLabel.SetBinding(Label.TextProperty, "PaymentDetail.TransactionDate");

            var paymentFrequencyLabel = new Label();
            paymentFrequencyLabel.SetBinding(Label.TextProperty, nameof(ScheduledPaymentDetailsViewModel.PaymentFrequency));

            var fromAccountLabel = new Label();
            fromAccountLabel.SetBinding(Label.TextProperty, "PaymentDetail.FromAccountName");

            var toAccountLabel = new Label();
            toAccountLabel.SetBinding(Label.TextProperty, "PaymentDetail.ToAccountName");

            // Each cancel button shows for the TransactionType values it serves: "1"/"2" payments
            // (single, recurring), "3"/"4" transfers.
            var cancelPaymentButton = ShownFor(new Button { Text = Lang("CancelPaymentButton") }, "1", "2");
            cancelPaymentButton.SetBinding(Button.CommandProperty, nameof(ScheduledPaymentDetailsViewModel.CancelPaymentCommand));

            var cancelAllFuturePaymentsButton = ShownFor(new Button { Text = Lang("CancelAllFuturePaymentsButton") }, "2");
            cancelAllFuturePaymentsButton.SetBinding(Button.CommandProperty, nameof(ScheduledPaymentDetailsViewModel.CancelAllFuturePaymentsCommand));

            // The secondary copy of the same command repeats the button above: no type shows it.
            var cancelAllFuturePaymentsSecondaryButton = ShownFor(new Button { Text = Lang("CancelAllFuturePaymentsButton") });
            cancelAllFuturePaymentsSecondaryButton.SetBinding(Button.CommandProperty, nameof(ScheduledPaymentDetailsViewModel.CancelAllFuturePaymentsCommand));

            var cancelTransferButton = ShownFor(new Button { Text = Lang("CancelTransferButton") }, "3", "4");
            cancelTransferButton.SetBinding(Button.CommandProperty, nameof(ScheduledPaymentDetailsViewModel.CancelTransferCommand));

            var backButton = new Button { Text = Lang("ReturnButton") };
            backButton.SetBinding(Button.CommandProperty, nameof(ScheduledPaymentDetailsViewModel.BackCommand));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        titleLabel,
                        headerBackButton,
                        transactionHeaderLabel,
                        transactionSubTypeLabel,
                        transactionAmountLabel,
                        transactionDateLabel,
                        paymentFrequencyLabel,
                        fromAccountLabel,
                        toAccountLabel,
                        cancelPaymentButton,
                        cancelAllFuturePaymentsButton,
                        cancelAllFuturePaymentsSecondaryButton,
                        cancelTransferButton,
                        backButton
                    }
                }
            };
        }

        private static Button ShownFor(Button button, params string[] transactionTypes)
        {
            // Hiding the button first makes the triggers opt-in. Given "1" and "2", the button
            // shows when TransactionType equals either value, since each trigger sets IsVisible to
            // true on its own.
            button.IsVisible = false;
            foreach (var transactionType in transactionTypes)
            {
                var trigger = new DataTrigger(typeof(Button)) { Binding = new Binding(nameof(ScheduledPaymentDetailsViewModel.TransactionType)), Value = transactionType };
                // IsVisibleProperty is VisualElement's static property reached through the page's
                // base class, so it is the same property a Button carries.
                trigger.Setters.Add(new Setter { Property = IsVisibleProperty, Value = true });
                button.Triggers.Add(trigger);
            }
            return button;
        }

        /// <summary>
        /// A text of the view model's table, as its XAML's MvxLang gave the buttons theirs.
        /// </summary>
        private static string Lang(string key) => Mvx.IoCProvider.Resolve<MvvmCross.Localization.IMvxTextProvider>().GetText(nameof(ScheduledPaymentDetailsViewModel), key);
    }
}
