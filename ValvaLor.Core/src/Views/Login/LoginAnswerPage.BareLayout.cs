/*
 * Lays out a security-question login step by binding each control to the page's view model by
 * property name, with nameof keeping the paths tied to real properties. The answer text flows two
 * ways, while the view model's question, error message and flags drive what is shown and enabled.
 * Both the Return key and the Next button run the same verification command.
 */
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Login
{
    public partial class LoginAnswerPage : MvxContentPage<LoginAnswerViewModel>
    {
        public LoginAnswerPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning false leaves the hardware back press unhandled, so the platform's default back
        /// handling still runs.
        /// </summary>
        protected override bool OnBackButtonPressed() => false;

        private void BuildLayout()
        {
            var backButton = new Button();
            // The top back button and the bottom cancel button share BackCommand.
            backButton.SetBinding(Button.CommandProperty, nameof(LoginAnswerViewModel.BackCommand));

            var questionLabel = new Label();
            questionLabel.SetBinding(Label.TextProperty, nameof(LoginAnswerViewModel.Question));

            var answerEntry = new Entry();
            answerEntry.SetBinding(Entry.ReturnCommandProperty, nameof(LoginAnswerViewModel.VerifyAnswerCommand));
            // Two-way binding pushes each keystroke into Answer, so verification reads the current
            // text.
            answerEntry.SetBinding(Entry.TextProperty, nameof(LoginAnswerViewModel.Answer), BindingMode.TwoWay);

            var errorLabel = new Label();
            errorLabel.SetBinding(Label.TextProperty, nameof(LoginAnswerViewModel.ErrorMessage));

            var resetAnswersLabel = new Label();
            var resetAnswersTap = new TapGestureRecognizer();
            resetAnswersTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(LoginAnswerViewModel.GoToResetSecurityAnswersCommand));
            resetAnswersLabel.GestureRecognizers.Add(resetAnswersTap);
            resetAnswersLabel.SetBinding(IsVisibleProperty, nameof(LoginAnswerViewModel.IsCardActivatedUser));

            var resetAnswersStack = new StackLayout();
            // The wrapping stack carries the same visibility binding, so the whole row hides for
            // users who are not card-activated.
            resetAnswersStack.SetBinding(IsVisibleProperty, nameof(LoginAnswerViewModel.IsCardActivatedUser));
            resetAnswersStack.Children.Add(resetAnswersLabel);

            var nextButton = new Button();
            nextButton.SetBinding(Button.CommandProperty, nameof(LoginAnswerViewModel.VerifyAnswerCommand));
            nextButton.SetBinding(IsEnabledProperty, nameof(LoginAnswerViewModel.EnableNextButton));

            var cancelButton = new Button();
            cancelButton.SetBinding(Button.CommandProperty, nameof(LoginAnswerViewModel.BackCommand));

            // Children stack top to bottom in list order, and the scroll view lets them scroll
            // when they overflow the screen.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        backButton,
                        questionLabel,
                        answerEntry,
                        errorLabel,
                        resetAnswersStack,
                        nextButton,
                        cancelButton
                    }
                }
            };
        }
    }
}
