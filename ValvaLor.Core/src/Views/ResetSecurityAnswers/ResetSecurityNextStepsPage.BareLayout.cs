/*
 * Builds the next-steps screen for resetting security answers in code. The constructor sets
 * Content from BuildLayout, which creates controls whose commands and text bind by property name
 * against the page's binding context, then stacks them vertically.
 */
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResetSecurityNextStepsPage : MvxContentPage<ResetSecurityNextStepsViewModel>
    {        
        public ResetSecurityNextStepsPage()
        {
            Content = BuildLayout();
        }

        private View BuildLayout()
        {
            var headerBackButton = new ImageButton();
            // Binding paths come from nameof, so renaming a view model member updates them at
            // compile time. The header button and the lower back button both use BackCommand.
            headerBackButton.SetBinding(ImageButton.CommandProperty, nameof(ResetSecurityNextStepsViewModel.BackCommand));

            var nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, nameof(ResetSecurityNextStepsViewModel.TrueNameOrFirstName));

            var logOutButton = new Button();
            logOutButton.SetBinding(Button.CommandProperty, nameof(ResetSecurityNextStepsViewModel.LogOutCommand));

            var backButton = new Button();
            backButton.SetBinding(Button.CommandProperty, nameof(ResetSecurityNextStepsViewModel.BackCommand));

            var faqTap = new TapGestureRecognizer();
            faqTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ResetSecurityNextStepsViewModel.GoToFaqUrlCommand));
            // The label has no command of its own. The tap recognizer bound to GoToFaqUrlCommand
            // is what makes it respond to taps.
            var faqLabel = new Label();
            faqLabel.GestureRecognizers.Add(faqTap);

            return new StackLayout
            {
                Children =
                {
                    headerBackButton,
                    nameLabel,
                    logOutButton,
                    backButton,
                    faqLabel
                }
            };
        }
    }
}
