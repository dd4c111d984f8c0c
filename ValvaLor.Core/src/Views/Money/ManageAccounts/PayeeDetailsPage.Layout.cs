/*
 * Builds the payee details form in code, with entries and a state picker bound two-way to
 * view-model ".Value" paths. One Save button serves both update and add, and IsNewPayee switches
 * its command and enabled state.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    public partial class PayeeDetailsPage : MvxContentPage<PayeeDetailsViewModel>
    {
        #region • layout

        /// <summary>
        /// Kept as fields so they can be reached after InitializeComponent; they are null before it
        /// runs.
        /// </summary>
        private EntryComplete NicknameEntry, AccountNumberEntry, Address1Entry, Address2Entry, CityEntry, ZipEntry;
        private Picker StatePicker;

        /// <summary>
        /// For new payees a trigger rebinds Save to AddPayeeCommand; otherwise the name entry stays
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(TitleProperty, new Binding(nameof(PayeeDetailsViewModel.Title)));

            var cancelItem = new ToolbarItem { Text = "Cancel" };
            cancelItem.SetBinding(MenuItem.CommandProperty, new Binding(nameof(PayeeDetailsViewModel.CancelCommand)));
            ToolbarItems.Add(cancelItem);

            var headerLabel = new Label();
            headerLabel.SetBinding(Label.TextProperty, new Binding(nameof(PayeeDetailsViewModel.Header)));

            var payeeNameEntry = new EntryComplete { Placeholder = "Payee Name" };
            payeeNameEntry.SetBinding(Entry.TextProperty, new Binding("PayeeName.Value", BindingMode.TwoWay));
            payeeNameEntry.SetBinding(IsEnabledProperty, new Binding(nameof(PayeeDetailsViewModel.IsNewPayee)));

            NicknameEntry = new EntryComplete { Placeholder = "Nickname" };
            NicknameEntry.SetBinding(Entry.TextProperty, new Binding("PayeeNickname.Value", BindingMode.TwoWay));

            AccountNumberEntry = new EntryComplete { Placeholder = "Account Number", HorizontalOptions = LayoutOptions.FillAndExpand };
            AccountNumberEntry.SetBinding(Entry.TextProperty, new Binding("MerchantAccountNumber.Value", BindingMode.TwoWay));

            var accountIdInfoButton = new Button { Text = "Info" };
            accountIdInfoButton.SetBinding(Button.CommandProperty, new Binding(nameof(PayeeDetailsViewModel.AccountIdInfoCommand)));

            var accountNumberRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { AccountNumberEntry, accountIdInfoButton }
            };

            Address1Entry = new EntryComplete { Placeholder = "Address 1" };
            Address1Entry.SetBinding(Entry.TextProperty, new Binding("Address1.Value", BindingMode.TwoWay));

            Address2Entry = new EntryComplete { Placeholder = "Address 2" };
            Address2Entry.SetBinding(Entry.TextProperty, new Binding("Address2.Value", BindingMode.TwoWay));

            CityEntry = new EntryComplete { Placeholder = "City" };
            CityEntry.SetBinding(Entry.TextProperty, new Binding("City.Value", BindingMode.TwoWay));

            StatePicker = new Picker { Title = "State" };
            StatePicker.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(PayeeDetailsViewModel.StateList)));
            StatePicker.SetBinding(Picker.SelectedItemProperty, new Binding("StateCode.Value", BindingMode.TwoWay));
            var validateStateBehavior = new EventToCommandBehavior { EventName = nameof(Picker.SelectedIndexChanged) };
            validateStateBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding(nameof(PayeeDetailsViewModel.ValidateStateCodeCommand)));
            StatePicker.Behaviors.Add(validateStateBehavior);

            ZipEntry = new EntryComplete { Placeholder = "Zip", Keyboard = Keyboard.Numeric };
            ZipEntry.SetBinding(Entry.TextProperty, new Binding("Zip.Value", BindingMode.TwoWay));

            var disclaimerLabel = new Label();
            disclaimerLabel.SetBinding(Label.TextProperty, new Binding(nameof(PayeeDetailsViewModel.DisclaimerText)));

            var warningLabel = new Label();
            warningLabel.SetBinding(Label.TextProperty, new Binding(nameof(PayeeDetailsViewModel.RemovePayeesWithScheduledPaymentWarningText)));

            var saveButton = new Button { Text = "Save" };
            saveButton.SetBinding(Button.CommandProperty, new Binding(nameof(PayeeDetailsViewModel.UpdatePayeeCommand)));
            saveButton.SetBinding(IsEnabledProperty, new Binding(nameof(PayeeDetailsViewModel.AllowSave)));
            var newPayeeTrigger = new DataTrigger(typeof(Button))
            {
                Binding = new Binding(nameof(PayeeDetailsViewModel.IsNewPayee)),
                Value = true
            };
            newPayeeTrigger.Setters.Add(new Setter { Property = Button.CommandProperty, Value = new Binding(nameof(PayeeDetailsViewModel.AddPayeeCommand)) });
            newPayeeTrigger.Setters.Add(new Setter { Property = IsEnabledProperty, Value = new Binding(nameof(PayeeDetailsViewModel.AllowSaveNewPayee)) });
            saveButton.Triggers.Add(newPayeeTrigger);

            var cancelButton = new Button { Text = "Cancel" };
            cancelButton.SetBinding(Button.CommandProperty, new Binding(nameof(PayeeDetailsViewModel.CancelCommand)));

            var removeButton = new Button { Text = "Remove Payee" };
            removeButton.SetBinding(Button.CommandProperty, new Binding(nameof(PayeeDetailsViewModel.RemovePayeeCommand)));
            removeButton.SetBinding(IsVisibleProperty, new Binding(nameof(PayeeDetailsViewModel.AllowRemove)));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(16),
                    Children =
                    {
                        headerLabel,
                        payeeNameEntry,
                        NicknameEntry,
                        accountNumberRow,
                        Address1Entry,
                        Address2Entry,
                        CityEntry,
                        StatePicker,
                        ZipEntry,
                        disclaimerLabel,
                        warningLabel,
                        saveButton,
                        cancelButton,
                        removeButton
                    }
                }
            };
        }

        #endregion
    }
}
