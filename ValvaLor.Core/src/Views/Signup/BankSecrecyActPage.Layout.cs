/*
 * Lays out a questionnaire page in code from pickers, a radio control, an entry and labels, all
 * bound by path to the page's binding context. Three static helpers build indexer-bound question
 * labels, two-way pickers and groups that show or hide as one.
 */
using MvvmCross.Binding.BindingContext;
using ValvaLor.Core.Controls.RadioControl;
using ValvaLor.Core.ViewModels.Signup;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Signup
{
    public partial class BankSecrecyActPage
    {
        /// <summary>
        /// No XAML stands for this page, so its layout is built here from the view model's
        /// questions: employment status, then occupation or income source as the status asks,
        /// then citizenship, with country and passport for a non-citizen.
        /// </summary>
        private void InitializeComponent()
        {
            var employment = Choice(nameof(BankSecrecyActViewModel.EmploymentStatusTypeList), nameof(BankSecrecyActViewModel.SelectedEmploymentType), "Description");
            var occupation = Choice(nameof(BankSecrecyActViewModel.OccupationTypeList), nameof(BankSecrecyActViewModel.SelectedOccupationType), null);
            var incomeSource = Choice(nameof(BankSecrecyActViewModel.IncomeSourceTypeList), nameof(BankSecrecyActViewModel.SelectedIncomeSourceType), "Description");
            var country = Choice(nameof(BankSecrecyActViewModel.CountryDataList), nameof(BankSecrecyActViewModel.SelectedCountry), "Description");

            var citizenship = new RadioControl();
            citizenship.SetBinding(RadioControl.ItemsSourceProperty, nameof(BankSecrecyActViewModel.CitizenshipOptions));
            citizenship.SetBinding(RadioControl.SelectedItemProperty, nameof(BankSecrecyActViewModel.SelectedCitizenshipOption));

            var passport = new Entry();
            passport.SetBinding(Entry.TextProperty, nameof(BankSecrecyActViewModel.PassportNumber));
            passport.SetBinding(Entry.PlaceholderProperty, "[QuestionPassport]");
            var remaining = new Label();
            remaining.SetBinding(Label.TextProperty, nameof(BankSecrecyActViewModel.CharactersRemaining));

            var occupationGroup = Group(nameof(BankSecrecyActViewModel.ShowOccupationTypes), Question("QuestionOccupationType"), occupation);
            var incomeGroup = Group(nameof(BankSecrecyActViewModel.ShowIncomeSourceTypes), Question("QuestionSourceOfIncome"), incomeSource);
            var citizenTitle = new Label();
            citizenTitle.SetBinding(Label.TextProperty, nameof(BankSecrecyActViewModel.CitizenshipQuestionTitle));
            var nonCitizenGroup = Group(nameof(BankSecrecyActViewModel.ShowCitizenshipQuestions), Question("QuestionCountry"), country, Question("QuestionPassport"), passport, remaining);

            var continueButton = new Button();
            continueButton.SetBinding(Button.TextProperty, "[ContinueButton]");
            continueButton.SetBinding(Button.CommandProperty, nameof(BankSecrecyActViewModel.ContinueCommand));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = 16,
                    Children =
                    {
                        Question("QuestionEmploymentStatus"), employment,
                        occupationGroup, incomeGroup,
                        Question("QuestionCitizenship"), citizenship, citizenTitle,
                        nonCitizenGroup,
                        continueButton
                    }
                }
            };
        }

        private static Label Question(string key)
        {
            var label = new Label();
            // The key is wrapped as an indexer path, so "QuestionCountry" becomes
            // "[QuestionCountry]" and the text comes from the binding context's indexer.
            label.SetBinding(Label.TextProperty, $"[{key}]");
            return label;
        }

        private static Picker Choice(string itemsPath, string selectedPath, string displayPath)
        {
            var picker = new Picker();
            picker.SetBinding(Picker.ItemsSourceProperty, itemsPath);
            // TwoWay, so a choice made by the user is written back to the view model's selected
            // property.
            picker.SetBinding(Picker.SelectedItemProperty, selectedPath, BindingMode.TwoWay);
            // A null display path, as for the occupation picker, leaves ItemDisplayBinding unset,
            // and the picker then shows each item's ToString text.
            if (displayPath != null)
                picker.ItemDisplayBinding = new Binding(displayPath);
            return picker;
        }

        private static StackLayout Group(string visiblePath, params View[] views)
        {
            var group = new StackLayout();
            foreach (var view in views)
                group.Children.Add(view);
            // A single boolean path drives the whole group, so all the views passed in hide or
            // show together.
            group.SetBinding(IsVisibleProperty, visiblePath);
            return group;
        }
    }
}
