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
        public ContactInfoPage()
        {
            Content = new ScrollView
            {
                Content = BuildPhysicalAddressSection()
            };
        }

        private View BuildPhysicalAddressSection()
        {
            var statePicker = new Picker { Title = "State" };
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

            var zipEntry = new Entry { Placeholder = "Zip", Keyboard = Keyboard.Numeric };
            zipEntry.SetBinding(Entry.TextProperty, "Zip.Value", BindingMode.TwoWay);

            var complianceErrorLabel = new Label { TextColor = Color.Red };
            complianceErrorLabel.SetBinding(Label.TextProperty, nameof(ContactInfoViewModel.PhysicalComplianceErrorText));
            // The label's visibility has its own binding, so clearing the text alone does not hide
            // it.
            complianceErrorLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ContactInfoViewModel.IsPhysicalComplianceErrorTextVisible));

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
                    statePicker,
                    zipEntry,
                    complianceErrorLabel,
                    saveButton
                }
            };
        }
    }
}
