/*
 * Builds the add-verified-payee-address form in code. It has a Cancel toolbar item, the payee
 * name, entries for account number, address, city and zip, a state picker, and Save and Cancel
 * buttons. Every input is bound two-way to a view-model path and gets a behavior that runs
 * ValidateCommand when it changes. CreateEntry and CreateValidateBehavior do this wiring so every
 * field is set up the same way. Address2 binds to the view-model property itself, while the other
 * fields bind through a ".Value" path.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddVerifiedPayeeAddressPage : MvxContentPage<AddVerifiedPayeeAddressViewModel>
    {
        /// <summary>
        /// Page for adding a verified payee address; its view model type comes from the generic
        /// MvxContentPage argument.
        /// </summary>
        public AddVerifiedPayeeAddressPage()
        {
            // Builds the compiled XAML controls; must run before any bindings or control access.
            InitializeComponent();
        }

        /// <summary>
        /// Each field's change runs ValidateCommand, so Save follows AllowSave as the form is filled.
        /// </summary>
        private void InitializeComponent()
        {
            var cancelItem = new ToolbarItem { Text = "Cancel" };
            cancelItem.SetBinding(MenuItem.CommandProperty, new Binding(nameof(AddVerifiedPayeeAddressViewModel.CancelCommand)));
            ToolbarItems.Add(cancelItem);

            var payeeNameLabel = new Label();
            payeeNameLabel.SetBinding(Label.TextProperty, new Binding(nameof(AddVerifiedPayeeAddressViewModel.PayeeName)));

            var accountNumberEntry = CreateEntry("Account Number", "UserAccountNumber.Value");
            var address1Entry = CreateEntry("Address 1", "Address1.Value");
            var address2Entry = CreateEntry("Address 2", nameof(AddVerifiedPayeeAddressViewModel.Address2));
            var cityEntry = CreateEntry("City", "City.Value");

            var statePicker = new Picker { Title = "State" };
            statePicker.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(AddVerifiedPayeeAddressViewModel.StateKeysList)));
            statePicker.SetBinding(Picker.SelectedIndexProperty, new Binding("StateIndex.Value", BindingMode.TwoWay));
            statePicker.Behaviors.Add(CreateValidateBehavior(nameof(Picker.SelectedIndexChanged)));

            var zipEntry = CreateEntry("Zip", "Zip.Value");
            zipEntry.Keyboard = Keyboard.Numeric;

            var saveButton = new Button { Text = "Save" };
            saveButton.SetBinding(Button.CommandProperty, new Binding(nameof(AddVerifiedPayeeAddressViewModel.SavePayeeCommand)));
            saveButton.SetBinding(IsEnabledProperty, new Binding(nameof(AddVerifiedPayeeAddressViewModel.AllowSave)));

            var cancelButton = new Button { Text = "Cancel" };
            cancelButton.SetBinding(Button.CommandProperty, new Binding(nameof(AddVerifiedPayeeAddressViewModel.CancelCommand)));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(16),
                    Children =
                    {
                        payeeNameLabel,
                        accountNumberEntry,
                        address1Entry,
                        address2Entry,
                        cityEntry,
                        statePicker,
                        zipEntry,
                        saveButton,
                        cancelButton
                    }
                }
            };
        }

        /// <summary>
        /// The binding is two-way so typing writes back to the path, which may be nested as in
        /// "Zip.Value"; the placeholder shows while the text is empty.
        /// </summary>
        private static EntryComplete CreateEntry(string placeholder, string path)
        {
            var entry = new EntryComplete { Placeholder = placeholder };
            entry.SetBinding(Entry.TextProperty, new Binding(path, BindingMode.TwoWay));
            entry.Behaviors.Add(CreateValidateBehavior(nameof(Entry.TextChanged)));
            return entry;
        }

        /// <summary>
        /// Returns a new behavior on every call, so no two controls share one. The event name must
        /// be an event of the control it is added to, such as TextChanged or SelectedIndexChanged.
        /// </summary>
        private static EventToCommandBehavior CreateValidateBehavior(string eventName)
        {
            var behavior = new EventToCommandBehavior { EventName = eventName };
            behavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding(nameof(AddVerifiedPayeeAddressViewModel.ValidateCommand)));
            return behavior;
        }
    }
}
