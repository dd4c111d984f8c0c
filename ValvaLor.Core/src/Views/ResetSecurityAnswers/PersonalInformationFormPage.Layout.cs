/*
 * Builds the form in code: last name, ZIP, date of birth and masked SSN each bind two-way and
 * rerun ValidatePersonalInfoCommand on change, and Save is enabled only while
 * AllowPersonalInfoSave is true.
 */
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PersonalInformationFormPage : MvxContentPage<PersonalInformationFormViewModel>
	{
		public PersonalInformationFormPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds the page in code, binding against the view model. When ShowHidePassWord is true,
		/// the SSN is masked and only "Show" is visible.
		/// </summary>
		private void InitializeComponent()
		{
			var backButton = new Button { Text = "Back", HorizontalOptions = LayoutOptions.Start };
			backButton.SetBinding(Button.CommandProperty, nameof(PersonalInformationFormViewModel.BackCommand));

			var lastNameEntry = new Entry { Placeholder = "Last name" };
			lastNameEntry.SetBinding(Entry.TextProperty, nameof(PersonalInformationFormViewModel.LastName), BindingMode.TwoWay);
			var lastNameValidation = new EventToCommandBehavior { EventName = nameof(Entry.TextChanged) };
			lastNameValidation.SetBinding(EventToCommandBehavior.CommandProperty, nameof(PersonalInformationFormViewModel.ValidatePersonalInfoCommand));
			lastNameEntry.Behaviors.Add(lastNameValidation);

			var zipEntry = new Entry { Placeholder = "ZIP code" };
			zipEntry.SetBinding(Entry.TextProperty, "Zip.Value", BindingMode.TwoWay);
			var zipValidation = new EventToCommandBehavior { EventName = nameof(Entry.TextChanged) };
			zipValidation.SetBinding(EventToCommandBehavior.CommandProperty, nameof(PersonalInformationFormViewModel.ValidatePersonalInfoCommand));
			zipEntry.Behaviors.Add(zipValidation);

			var dateOfBirthPicker = new DatePicker();
			dateOfBirthPicker.SetBinding(DatePicker.DateProperty, nameof(PersonalInformationFormViewModel.DateOfBirth), BindingMode.TwoWay);
			var dateOfBirthValidation = new EventToCommandBehavior { EventName = nameof(DatePicker.DateSelected) };
			dateOfBirthValidation.SetBinding(EventToCommandBehavior.CommandProperty, nameof(PersonalInformationFormViewModel.ValidatePersonalInfoCommand));
			dateOfBirthPicker.Behaviors.Add(dateOfBirthValidation);

			var showLabel = new Label { Text = "Show", VerticalOptions = LayoutOptions.Center };
			showLabel.SetBinding(IsVisibleProperty, nameof(PersonalInformationFormViewModel.ShowHidePassWord));
			var showTap = new TapGestureRecognizer();
			showTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(PersonalInformationFormViewModel.ToggleShowHidePasswordCommand));
			showLabel.GestureRecognizers.Add(showTap);

			var hideLabel = new Label { Text = "Hide", VerticalOptions = LayoutOptions.Center };
			hideLabel.SetBinding(IsVisibleProperty, nameof(PersonalInformationFormViewModel.ShowHidePassWord), converter: new InvertedBoolConverter());
			var hideTap = new TapGestureRecognizer();
			hideTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(PersonalInformationFormViewModel.ToggleShowHidePasswordCommand));
			hideLabel.GestureRecognizers.Add(hideTap);

			var lastFourSsnEntry = new Entry { Placeholder = "Last 4 digits of SSN", HorizontalOptions = LayoutOptions.FillAndExpand };
			lastFourSsnEntry.SetBinding(Entry.TextProperty, nameof(PersonalInformationFormViewModel.LastFourSSN), BindingMode.TwoWay);
			lastFourSsnEntry.SetBinding(Entry.IsPasswordProperty, nameof(PersonalInformationFormViewModel.ShowHidePassWord));
			var lastFourSsnValidation = new EventToCommandBehavior { EventName = nameof(Entry.TextChanged) };
			lastFourSsnValidation.SetBinding(EventToCommandBehavior.CommandProperty, nameof(PersonalInformationFormViewModel.ValidatePersonalInfoCommand));
			lastFourSsnEntry.Behaviors.Add(lastFourSsnValidation);

			var ssnRow = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Children = { lastFourSsnEntry, showLabel, hideLabel }
			};

			var saveButton = new Button { Text = "Save" };
			saveButton.SetBinding(Button.CommandProperty, nameof(PersonalInformationFormViewModel.SavePersonalInfoCommand));
			saveButton.SetBinding(IsEnabledProperty, nameof(PersonalInformationFormViewModel.AllowPersonalInfoSave));

			Content = new ScrollView
			{
				Content = new StackLayout
				{
					Padding = new Thickness(16),
					Spacing = 12,
					Children =
					{
						backButton,
						lastNameEntry,
						zipEntry,
						dateOfBirthPicker,
						ssnRow,
						saveButton
					}
				}
			};
		}
	}
}
