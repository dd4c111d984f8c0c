/*
 * Builds the deposit review page in code. Controls are created first, then bound by nameof to
 * ReviewDepositViewModel properties, then stacked into a padded scroll view assigned to Content.
 * Helper methods build each split-account row, address and phone labels that hide on an empty
 * string, and a trigger that hides the terms and footer for print-only depositors.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ReviewDepositPage : MvxContentPage<ReviewDepositViewModel>
    {
        public ReviewDepositPage()
        {
            // The whole tree and its bindings exist once the constructor returns.
            InitializeComponent();
        }

        /// <summary>
        /// Built in code; bindings resolve against the page's view model.
        /// </summary>
        void InitializeComponent()
        {
            var backBtn = new Button { Text = "Back", HorizontalOptions = LayoutOptions.Start };

            var printTitleLabel = new Label { FontAttributes = FontAttributes.Bold };
            var printText = new Label();
            var printFrame = new Frame
            {
                Content = new StackLayout { Children = { printTitleLabel, printText } }
            };

            var accountName = new Label { FontAttributes = FontAttributes.Bold, HorizontalOptions = LayoutOptions.FillAndExpand };
            var expandCollapseTap = new TapGestureRecognizer();
            var accountNameLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { accountName }
            };
            accountNameLayout.GestureRecognizers.Add(expandCollapseTap);

            var paneDetailsLayout = new StackLayout();
            var expandPane = new StackLayout { Children = { paneDetailsLayout } };

            var callTap = new TapGestureRecognizer();
            var callLayout = new StackLayout();
            callLayout.GestureRecognizers.Add(callTap);

            var formFieldSummaryList = new ListView { ItemTemplate = CreateFormFieldTemplate() };

            var splitAccountsList = new StackLayout();
            var splittingLayout = new StackLayout { Children = { splitAccountsList } };

            var termsAgreementTap = new TapGestureRecognizer();
            var termsAgreementCheckMarkImage = new Image { WidthRequest = 24, HeightRequest = 24 };
            termsAgreementCheckMarkImage.GestureRecognizers.Add(termsAgreementTap);
            var termsPartThreeLabel = new Label { HorizontalOptions = LayoutOptions.FillAndExpand };
            // The agreement box submit waits on; the image beside it opens the terms.
            var agreeTermsCheckBox = new CheckBox();
            agreeTermsCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(ReviewDepositViewModel.IsAgreeTermsChecked), BindingMode.TwoWay);
            var termsStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { agreeTermsCheckBox, termsAgreementCheckMarkImage, termsPartThreeLabel }
            };

            var submitButton = new Button();
            var editBackButton = new Button { Text = "Edit" };
            var editBackLayout = new StackLayout { Children = { editBackButton } };

            var saveTap = new TapGestureRecognizer();
            var saveDepositTicketLabel = new Label { Text = "Save deposit ticket" };
            saveDepositTicketLabel.GestureRecognizers.Add(saveTap);

            var footerStackLayout = new StackLayout { Children = { submitButton, editBackLayout } };

            backBtn.SetBinding(Button.CommandProperty, nameof(ReviewDepositViewModel.BackCommand));
            printFrame.SetBinding(VisualElement.IsVisibleProperty, nameof(ReviewDepositViewModel.IsDepositorPrintOnly));
            printTitleLabel.SetBinding(Label.TextProperty, nameof(ReviewDepositViewModel.PrintInstructions));
            printText.SetBinding(Label.TextProperty, nameof(ReviewDepositViewModel.Name));

            accountNameLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(ReviewDepositViewModel.ShouldShowExpandableChevron));
            expandCollapseTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ReviewDepositViewModel.ExpandCollapseCommand));
            accountName.SetBinding(Label.TextProperty, nameof(ReviewDepositViewModel.Name));
            expandPane.SetBinding(VisualElement.IsVisibleProperty, nameof(ReviewDepositViewModel.IsPaneExpanded));
            paneDetailsLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(ReviewDepositViewModel.ShouldShowExpandableChevron));

            paneDetailsLayout.Children.Add(CreateDetailLabel(nameof(ReviewDepositViewModel.AddressLine1)));
            paneDetailsLayout.Children.Add(CreateDetailLabel(nameof(ReviewDepositViewModel.AddressLine2)));
            paneDetailsLayout.Children.Add(CreateDetailLabel(nameof(ReviewDepositViewModel.CityStateZip)));
            callLayout.Children.Add(CreateDetailLabel(nameof(ReviewDepositViewModel.PhoneNumber)));
            paneDetailsLayout.Children.Add(callLayout);

            callTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ReviewDepositViewModel.CallCommand));
            formFieldSummaryList.SetBinding(ListView.ItemsSourceProperty, nameof(ReviewDepositViewModel.FormFieldsList));
            splitAccountsList.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ReviewDepositViewModel.SplitDepositAccounts));
            BindableLayout.SetItemTemplate(splitAccountsList, new DataTemplate(CreateSplitAccountRow));
            splittingLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(ReviewDepositViewModel.IsSplittingEnabled));

            termsStackLayout.Triggers.Add(CreateHideWhenPrintOnlyTrigger(typeof(StackLayout)));
            footerStackLayout.Triggers.Add(CreateHideWhenPrintOnlyTrigger(typeof(StackLayout)));

            termsAgreementTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ReviewDepositViewModel.TermsAgreementCommand));
            termsPartThreeLabel.SetBinding(Label.TextProperty, nameof(ReviewDepositViewModel.TermsAndConditionsThirdPart));
            submitButton.SetBinding(Button.TextProperty, nameof(ReviewDepositViewModel.SubmitButtonText));
            submitButton.SetBinding(Button.CommandProperty, nameof(ReviewDepositViewModel.ConfirmCommand));
            submitButton.SetBinding(VisualElement.IsEnabledProperty, nameof(ReviewDepositViewModel.EnableSubmitButton));
            editBackButton.SetBinding(Button.CommandProperty, nameof(ReviewDepositViewModel.EditCommand));
            editBackLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(ReviewDepositViewModel.CanEditDetails));
            saveTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ReviewDepositViewModel.SaveCommand));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(16),
                    Children =
                    {
                        backBtn,
                        printFrame,
                        accountNameLayout,
                        expandPane,
                        formFieldSummaryList,
                        splittingLayout,
                        termsStackLayout,
                        footerStackLayout,
                        saveDepositTicketLabel
                    }
                }
            };
        }

        /// <summary>
        /// One split account: its share as its split type shows it (a percent, an amount, or the remainder) and the account.
        /// </summary>
        static View CreateSplitAccountRow()
        {
            var share = new Label();
            // Each split type pairs with its own text binding; share only gets text from the
            // trigger whose type matches.
            foreach (var (type, binding) in new (string, BindingBase)[]
            {
                ("percentage", new Binding(nameof(DepositAccount.SplitAmount), stringFormat: "{0:N0}%")),
                ("currency", new Binding(nameof(DepositAccount.SplitAmount), converter: new Converters.ToMoneyValueConverter())),
                ("remainder", new Binding(".", converter: new Converters.RemainderTextConverter())),
            })
            {
                // SplitType goes through StringFormatConverter with "ToLower" before it is
                // compared to the key. If no key matches, share keeps no text.
                var trigger = new DataTrigger(typeof(Label)) { Binding = new Binding(nameof(DepositAccount.SplitType), converter: new Converters.StringFormatConverter(), converterParameter: "ToLower"), Value = type };
                trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = binding });
                share.Triggers.Add(trigger);
            }

            var account = new Label();
            account.SetBinding(Label.TextProperty, nameof(DepositAccount.DisplayAccount));
            // The template runs once per item, so every row gets its own labels and triggers.
            return new StackLayout { Orientation = StackOrientation.Horizontal, Children = { share, account } };
        }

        static Label CreateDetailLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);

            // Hides the label only when the bound value equals the empty string; a null value
            // leaves the label visible, showing as a blank line.
            var trigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(path),
                Value = string.Empty
            };
            // Each label gets its own trigger, bound to the same path as its text.
            trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            label.Triggers.Add(trigger);

            return label;
        }

        /// <summary>
        /// Terms and footer use this so a print-only depositor sees print instructions instead of
        /// agreement and submit controls.
        /// </summary>
        static DataTrigger CreateHideWhenPrintOnlyTrigger(System.Type targetType)
        {
            // Built anew per call, because a trigger instance belongs to one element's Triggers.
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding(nameof(ReviewDepositViewModel.IsDepositorPrintOnly)),
                Value = true
            };
            // When IsDepositorPrintOnly is false, visibility falls back to its default or set
            // value.
            trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            return trigger;
        }
    }
}
