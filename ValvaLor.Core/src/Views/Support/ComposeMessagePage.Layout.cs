/*
 * Builds a message-compose form in code, binding every label, input and button to a command or
 * property of the view model. Each change to the message text raises ValidateCommand, and Submit
 * is enabled only while IsValid is true. Both Back and Cancel run BackCommand.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Views;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComposeMessagePage : MvxContentPage<ComposeMessageViewModel>, IPageTransition
    {
        public Helpers.TransitionType PageTransition => Helpers.TransitionType.Modal;

        public ComposeMessagePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings use nameof on view model members, so renames stay in sync; each resolves
        /// against the page's binding context.
        /// </summary>
        private void InitializeComponent()
        {
            var backLabel = new Label { Text = "Back" };
            var backTap = new TapGestureRecognizer();
            backTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ComposeMessageViewModel.BackCommand));
            backLabel.GestureRecognizers.Add(backTap);

            var bannerLabel = new Label();
            bannerLabel.SetBinding(Label.TextProperty, nameof(ComposeMessageViewModel.BannerText));
            var banner = new Frame { Content = bannerLabel };
            banner.SetBinding(VisualElement.IsVisibleProperty, nameof(ComposeMessageViewModel.DoesMessageContainUrl));
            var bannerTap = new TapGestureRecognizer();
            bannerTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ComposeMessageViewModel.UrlNotificationBannerCommand));
            banner.GestureRecognizers.Add(bannerTap);

            var categoryLabel = new Label { Text = "Category" };
            var categoryTap = new TapGestureRecognizer();
            categoryTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ComposeMessageViewModel.SelectCategoryCommand));
            categoryLabel.GestureRecognizers.Add(categoryTap);

            var accountLabel = new Label { Text = "Account" };
            var accountTap = new TapGestureRecognizer();
            accountTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ComposeMessageViewModel.SelectAccountCommand));
            accountLabel.GestureRecognizers.Add(accountTap);

            var subjectEntry = new Entry { Placeholder = "Subject" };
            subjectEntry.SetBinding(Entry.TextProperty, nameof(ComposeMessageViewModel.Subject));

            var messageEditor = new Editor { Placeholder = "Message", AutoSize = EditorAutoSizeOption.TextChanges };
            messageEditor.SetBinding(Editor.TextProperty, nameof(ComposeMessageViewModel.Message));
            var validateBehavior = new EventToCommandBehavior { EventName = nameof(Editor.TextChanged) };
            validateBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(ComposeMessageViewModel.ValidateCommand));
            messageEditor.Behaviors.Add(validateBehavior);

            var charactersRemainingLabel = new Label { HorizontalTextAlignment = TextAlignment.End };
            charactersRemainingLabel.SetBinding(Label.TextProperty, nameof(ComposeMessageViewModel.CharactersRemaining));

            var attachButton = new Button { Text = "Attach" };
            attachButton.SetBinding(Button.CommandProperty, nameof(ComposeMessageViewModel.AttachCommand));

            var attachmentDetailsLabel = new Label();
            attachmentDetailsLabel.SetBinding(Label.TextProperty, nameof(ComposeMessageViewModel.AttachmentDetails));
            var attachmentsTap = new TapGestureRecognizer();
            attachmentsTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(ComposeMessageViewModel.ViewAttachmentsCommand));
            attachmentDetailsLabel.GestureRecognizers.Add(attachmentsTap);

            var submitButton = new Button { Text = "Submit" };
            submitButton.SetBinding(Button.CommandProperty, nameof(ComposeMessageViewModel.SubmitCommand));
            submitButton.SetBinding(VisualElement.IsEnabledProperty, nameof(ComposeMessageViewModel.IsValid));

            var cancelButton = new Button { Text = "Cancel" };
            cancelButton.SetBinding(Button.CommandProperty, nameof(ComposeMessageViewModel.BackCommand));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        backLabel,
                        banner,
                        categoryLabel,
                        accountLabel,
                        subjectEntry,
                        messageEditor,
                        charactersRemainingLabel,
                        attachButton,
                        attachmentDetailsLabel,
                        submitButton,
                        cancelButton
                    }
                }
            };
        }
    }
}
