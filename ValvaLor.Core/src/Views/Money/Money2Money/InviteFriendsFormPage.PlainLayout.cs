/*
 * A plainer code-built invite form. It binds the same view model properties through nameof, so a
 * renamed property fails the build instead of leaving a dead binding. ShowPhoneNumberPicker
 * toggles only the picker and its label, and the phone entry stays visible.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InviteFriendsFormPage : MvxContentPage<InviteFriendsFormViewModel>
    {
        private Picker phoneNumberPicker;

        public InviteFriendsFormPage()
        {
            // Bindings take effect once the view model becomes the BindingContext.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the layout in code, with bindings resolved against the view model by property
        /// name.
        /// </summary>
        private void InitializeComponent()
        {
            var closeItem = new ToolbarItem { Text = "Cancel" };
            closeItem.SetBinding(MenuItem.CommandProperty, nameof(InviteFriendsFormViewModel.CancelCommand));
            ToolbarItems.Add(closeItem);

            var contactNameEntry = new Entry { Placeholder = "Contact name" };
            contactNameEntry.SetBinding(Entry.TextProperty, nameof(InviteFriendsFormViewModel.ContactName), BindingMode.TwoWay);

            var phoneNumberDescriptionLabel = new Label();
            phoneNumberDescriptionLabel.SetBinding(Label.TextProperty, nameof(InviteFriendsFormViewModel.PhoneNumberDescription));

            var phoneNumberEntry = new Entry { Keyboard = Keyboard.Telephone };
            phoneNumberEntry.SetBinding(Entry.TextProperty, nameof(InviteFriendsFormViewModel.PhoneNumber), BindingMode.TwoWay);

            var phoneNumberPickerLabel = new Label { Text = "Choose a phone number" };
            phoneNumberPickerLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(InviteFriendsFormViewModel.ShowPhoneNumberPicker));

            phoneNumberPicker = new Picker();
            phoneNumberPicker.SetBinding(VisualElement.IsVisibleProperty, nameof(InviteFriendsFormViewModel.ShowPhoneNumberPicker));
            phoneNumberPicker.SetBinding(Picker.ItemsSourceProperty, nameof(InviteFriendsFormViewModel.PhoneNumbers));
            phoneNumberPicker.SetBinding(Picker.SelectedIndexProperty, nameof(InviteFriendsFormViewModel.SelectedPhoneNumberIndex), BindingMode.TwoWay);

            var sendButton = new Button { Text = "Send invitation" };
            sendButton.SetBinding(Button.CommandProperty, nameof(InviteFriendsFormViewModel.SendInvitationCommand));
            sendButton.SetBinding(VisualElement.IsEnabledProperty, nameof(InviteFriendsFormViewModel.InvitationValid));

            var cancelButton = new Button { Text = "Cancel" };
            cancelButton.SetBinding(Button.CommandProperty, nameof(InviteFriendsFormViewModel.CancelCommand));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(20),
                    Spacing = 10,
                    Children =
                    {
                        contactNameEntry,
                        phoneNumberDescriptionLabel,
                        phoneNumberEntry,
                        phoneNumberPickerLabel,
                        phoneNumberPicker,
                        sendButton,
                        cancelButton
                    }
                }
            };
        }

        protected override bool OnBackButtonPressed()
        {
            ViewModel.CancelCommand.Execute(null);
            // Returning true marks the back press as handled, so the page is not popped directly;
            // leaving goes through the cancel command.
            return true;
        }
    }
}
