/*
 * Lays out the contact information settings page in code as a scroll view of three stacked
 * sections: phone and email, physical address and mailing address. Field builds every text entry,
 * binding it two-way to the Value member of a view model property and running that section's
 * validate command on each TextChanged. The state pickers do the same with SelectedIndexChanged
 * and an index bound to StateIndex.Value or MailingStateIndex.Value. Save buttons take their
 * command and enabled state from the view model, and each address section's red error label has
 * its text and visibility bound separately.
 */
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels.Settings;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactInfoPage : MvxContentPage<ContactInfoViewModel>
    {
        /// <summary>
        /// The stack lists the sections top to bottom in the order the builders are called; the
        /// scroll view lets the form run taller than the screen.
        /// </summary>
        public ContactInfoPage()
        {
            // The phone and email and the mailing address sections stand beside the physical
            // address one, each saved by the view model's own command.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children = { BuildPhoneEmailSection(), BuildPhysicalAddressSection(), BuildMailingAddressSection() }
                }
            };
        }

        private View BuildPhysicalAddressSection()
        {
            // Both pickers use StateKeysList as their items, so StateIndex.Value is a position in
            // that list: 0 selects its first key, and -1 leaves the Title shown.
            var statePicker = new Picker { Title = "State" };
            statePicker.SetBinding(Picker.ItemsSourceProperty, nameof(ContactInfoViewModel.StateKeysList));
            // The paths bind to the Value member of StateIndex and Zip rather than to those
            // properties themselves, so those objects must keep exposing Value for the bindings to
            // work.
            statePicker.SetBinding(Picker.SelectedIndexProperty, "StateIndex.Value", BindingMode.TwoWay);
            // Validation runs on every SelectedIndexChanged, including changes pushed from the
            // view model through the two-way binding, so the state check stays current however the
            // index changes.
            var stateValidation = new EventToCommandBehavior { EventName = nameof(Picker.SelectedIndexChanged) };
            stateValidation.SetBinding(EventToCommandBehavior.CommandProperty, nameof(ContactInfoViewModel.ValidatePhysicalAddressCommand));
            statePicker.Behaviors.Add(stateValidation);

            // Keyboard.Numeric only picks the on-screen keyboard; the text still reaches Zip.Value
            // as a string, and any check of its content is left to the validate command.
            var zipEntry = Field("Zip", nameof(ContactInfoViewModel.Zip), nameof(ContactInfoViewModel.ValidatePhysicalAddressCommand), Keyboard.Numeric);

            var complianceErrorLabel = new Label { TextColor = Color.Red };
            complianceErrorLabel.SetBinding(Label.TextProperty, nameof(ContactInfoViewModel.PhysicalComplianceErrorText));
            // The label's visibility has its own binding, so clearing the text alone does not hide
            // it.
            complianceErrorLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ContactInfoViewModel.IsPhysicalComplianceErrorTextVisible));

            // This is the only save button for addresses; the mailing section below has none of
            // its own.
            var saveButton = new Button { Text = "Save" };
            saveButton.SetBinding(Button.CommandProperty, nameof(ContactInfoViewModel.SaveAddressesCommand));
            // The button's enabled state follows AllowAddressesSave, so saving stays blocked until
            // the view model allows it.
            saveButton.SetBinding(VisualElement.IsEnabledProperty, nameof(ContactInfoViewModel.AllowAddressesSave));

            return new StackLayout
            {
                Padding = new Thickness(16),
                Children =
                {
                    Field("Address line 1", nameof(ContactInfoViewModel.AddressLine1), nameof(ContactInfoViewModel.ValidatePhysicalAddressCommand)),
                    Field("Address line 2", nameof(ContactInfoViewModel.AddressLine2), nameof(ContactInfoViewModel.ValidatePhysicalAddressCommand)),
                    Field("City", nameof(ContactInfoViewModel.City), nameof(ContactInfoViewModel.ValidatePhysicalAddressCommand)),
                    statePicker,
                    zipEntry,
                    complianceErrorLabel,
                    saveButton
                }
            };
        }

        /// <summary>
        /// Both entries validate through ValidatePhoneEmailCommand, and the save button is enabled
        /// only while AllowPhoneEmailSave is true.
        /// </summary>
        private View BuildPhoneEmailSection()
        {
            var saveButton = new Button { Text = "Save phone and email" };
            saveButton.SetBinding(Button.CommandProperty, nameof(ContactInfoViewModel.SavePhoneEmailCommand));
            saveButton.SetBinding(VisualElement.IsEnabledProperty, nameof(ContactInfoViewModel.AllowPhoneEmailSave));
            return new StackLayout
            {
                Padding = new Thickness(16),
                Children =
                {
                    Field("Phone number", nameof(ContactInfoViewModel.PhoneNumber), nameof(ContactInfoViewModel.ValidatePhoneEmailCommand), Keyboard.Telephone),
                    Field("Email address", nameof(ContactInfoViewModel.EmailAddress), nameof(ContactInfoViewModel.ValidatePhoneEmailCommand), Keyboard.Email),
                    saveButton
                }
            };
        }

        private View BuildMailingAddressSection()
        {
            var sameAddress = new Switch();
            // Two-way, so a tap updates IsSameAddress and a change in the view model moves the
            // switch; nothing in this view hides or fills the mailing fields from it.
            sameAddress.SetBinding(Switch.IsToggledProperty, nameof(ContactInfoViewModel.IsSameAddress), BindingMode.TwoWay);
            var statePicker = new Picker { Title = "Mailing state" };
            statePicker.SetBinding(Picker.ItemsSourceProperty, nameof(ContactInfoViewModel.StateKeysList));
            // Bound like the physical picker but to MailingStateIndex.Value, so the two selections
            // are independent even though they index the same list.
            statePicker.SetBinding(Picker.SelectedIndexProperty, "MailingStateIndex.Value", BindingMode.TwoWay);
            var stateValidation = new EventToCommandBehavior { EventName = nameof(Picker.SelectedIndexChanged) };
            stateValidation.SetBinding(EventToCommandBehavior.CommandProperty, nameof(ContactInfoViewModel.ValidateMailingAddressCommand));
            statePicker.Behaviors.Add(stateValidation);
            var complianceErrorLabel = new Label { TextColor = Color.Red };
            complianceErrorLabel.SetBinding(Label.TextProperty, nameof(ContactInfoViewModel.MailingComplianceErrorText));
            complianceErrorLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ContactInfoViewModel.IsMailingComplianceErrorTextVisible));
            // The caption label and the switch are separate children of a vertical stack, so the
            // caption sits above the switch rather than beside it.
            return new StackLayout
            {
                Padding = new Thickness(16),
                Children =
                {
                    new Label { Text = "Mailing address same as physical" }, sameAddress,
                    Field("Mailing address line 1", nameof(ContactInfoViewModel.MailingAddressLine1), nameof(ContactInfoViewModel.ValidateMailingAddressCommand)),
                    Field("Mailing address line 2", nameof(ContactInfoViewModel.MailingAddressLine2), nameof(ContactInfoViewModel.ValidateMailingAddressCommand)),
                    Field("Mailing city", nameof(ContactInfoViewModel.MailingCity), nameof(ContactInfoViewModel.ValidateMailingAddressCommand)),
                    statePicker,
                    Field("Mailing zip", nameof(ContactInfoViewModel.MailingZip), nameof(ContactInfoViewModel.ValidateMailingAddressCommand), Keyboard.Numeric),
                    complianceErrorLabel
                }
            };
        }

        /// <summary>
        /// An entry bound two-way to a validatable field's Value, running the section's validate
        /// command on each change as the state picker does.
        /// </summary>
        private static Entry Field(string placeholder, string path, string validateCommand, Keyboard keyboard = null)
        {
            // A null keyboard falls back to Keyboard.Default, which is what the address line and
            // city fields get.
            var entry = new Entry { Placeholder = placeholder, Keyboard = keyboard ?? Keyboard.Default };
            // The path gets .Value appended, so for example "City" binds to City.Value; the named
            // property must be an object exposing Value, not the text itself.
            entry.SetBinding(Entry.TextProperty, path + ".Value", BindingMode.TwoWay);
            // TextChanged fires for typing and also when the two-way binding writes new text from
            // the view model, so validation follows both.
            var validation = new EventToCommandBehavior { EventName = nameof(Entry.TextChanged) };
            // The command arrives as a binding path, so a misspelled name fails silently instead
            // of at build time; the nameof arguments at each call guard against that.
            validation.SetBinding(EventToCommandBehavior.CommandProperty, validateCommand);
            entry.Behaviors.Add(validation);
            return entry;
        }
    }
}
