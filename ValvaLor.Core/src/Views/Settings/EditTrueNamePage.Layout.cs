/*
 * Builds the true-name settings page in code rather than XAML and wires every control to the view
 * model through bindings that name its properties. None of the bindings sets a Source, so they all
 * resolve against the page's BindingContext, which the child views inherit. The enable switch,
 * edit section and save button share state only through view-model properties such as
 * IsTrueNameEnabled.
 */
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditTrueNamePage : MvxContentPage<EditTrueNameViewModel>
    {
        public EditTrueNamePage()
        {
            // The whole view tree is created once at construction; bindings made here stay inert
            // until a BindingContext arrives and then update automatically.
            Content = BuildLayout();
        }

        private View BuildLayout()
        {
            var backTap = new TapGestureRecognizer();
            // A gesture recognizer gives the plain label a command, so tapping "Back" runs the
            // same BackCommand as the Cancel button.
            backTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(EditTrueNameViewModel.BackCommand));
            var backLabel = new Label { Text = "Back" };
            backLabel.GestureRecognizers.Add(backTap);

            var disabledLabel = new Label();
            disabledLabel.SetBinding(Label.TextProperty, nameof(EditTrueNameViewModel.TrueNameDisabled));

            var enableSwitch = new Switch();
            enableSwitch.SetBinding(Switch.IsToggledProperty, nameof(EditTrueNameViewModel.IsTrueNameEnabled));
            // Toggled is raised whenever IsToggled changes, including changes pushed from the view
            // model, so this command can run without a user tap.
            var toggledBehavior = new EventToCommandBehavior { EventName = nameof(Switch.Toggled) };
            toggledBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(EditTrueNameViewModel.EnableTrueNameSwitchToggledCommand));
            enableSwitch.Behaviors.Add(toggledBehavior);

            var nameEntry = new Entry();
            nameEntry.SetBinding(Entry.TextProperty, nameof(EditTrueNameViewModel.TrueName));
            // The path names CHARACTER_LIMIT, so it binds only if that member is a public
            // property; the Entry then refuses input past that length.
            nameEntry.SetBinding(InputView.MaxLengthProperty, nameof(EditTrueNameViewModel.CHARACTER_LIMIT));

            var characterCountLabel = new Label { HorizontalOptions = LayoutOptions.End };
            characterCountLabel.SetBinding(Label.TextProperty, nameof(EditTrueNameViewModel.CharacterCount));

            var truncationLabel = new Label { Text = "Your name may be shortened on your card." };
            // The fixed warning text is shown or hidden purely by the view model's flag.
            truncationLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(EditTrueNameViewModel.ShowTruncationNotification));

            var lastNameSwitch = new Switch();
            lastNameSwitch.SetBinding(Switch.IsToggledProperty, nameof(EditTrueNameViewModel.ShowLastName));
            var lastNameRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label { Text = "Show last name", VerticalOptions = LayoutOptions.Center },
                    lastNameSwitch
                }
            };

            var cardNameLabel = new Label();
            cardNameLabel.SetBinding(Label.TextProperty, nameof(EditTrueNameViewModel.CardName));

            var editSection = new StackLayout
            {
                Children =
                {
                    nameEntry,
                    characterCountLabel,
                    truncationLabel,
                    lastNameRow,
                    cardNameLabel
                }
            };
            // Bound to the same flag as the enable switch, so turning it off hides the entry,
            // counter, warning and last-name row together.
            editSection.SetBinding(VisualElement.IsVisibleProperty, nameof(EditTrueNameViewModel.IsTrueNameEnabled));

            var saveButton = new Button { Text = "Save and enable" };
            saveButton.SetBinding(Button.CommandProperty, nameof(EditTrueNameViewModel.SaveAndEnableCommand));
            // A bound Command's CanExecute also gates the button, so both it and AreCTAsEnabled
            // must allow the tap.
            saveButton.SetBinding(VisualElement.IsEnabledProperty, nameof(EditTrueNameViewModel.AreCTAsEnabled));

            var cancelButton = new Button { Text = "Cancel" };
            cancelButton.SetBinding(Button.CommandProperty, nameof(EditTrueNameViewModel.BackCommand));

            // The children appear top to bottom in this order, and the ScrollView keeps the lower
            // buttons reachable when the content outgrows the screen.
            return new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(16),
                    Children =
                    {
                        backLabel,
                        disabledLabel,
                        enableSwitch,
                        editSection,
                        saveButton,
                        cancelButton
                    }
                }
            };
        }
    }
}
