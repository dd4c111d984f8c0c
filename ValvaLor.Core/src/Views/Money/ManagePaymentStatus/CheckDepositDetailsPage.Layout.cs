/*
 * Builds, entirely in code, a scrolling page that shows a check deposit's title, amount, date and
 * front and back check images. All of it comes from string bindings into the view model's Model,
 * and both buttons run its BackCommand.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    public partial class CheckDepositDetailsPage : MvxContentPage<CheckDepositDetailsViewModel>, IPageTransition
    {
        public Helpers.TransitionType PageTransition => Helpers.TransitionType.SlideFromRight;

        public CheckDepositDetailsPage()
        {
            // One converter instance serves both image bindings, turning byte arrays into image
            // sources.
            var imageConverter = new ByteArrayToImageSourceConverter();

            var backButton = new Button { Text = "Back" };
            // String binding paths resolve at runtime against the binding context, so a misspelt
            // path shows nothing instead of failing to compile.
            backButton.SetBinding(Button.CommandProperty, "BackCommand");

            var headerLabel = new Label();
            headerLabel.SetBinding(Label.TextProperty, "Model.Title");

            var nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, "Model.Title");

            var amountLabel = new Label();
            // No StringFormat is given, so the amount and date appear as their default text.
            amountLabel.SetBinding(Label.TextProperty, "Model.Summary.CurrentAmount");

            var dateLabel = new Label();
            dateLabel.SetBinding(Label.TextProperty, "Model.Summary.TransactionDate");

            var frontImage = new Image();
            frontImage.SetBinding(Image.SourceProperty, "Model.FrontCheckImage", converter: imageConverter);

            var backImage = new Image();
            backImage.SetBinding(Image.SourceProperty, "Model.BackCheckImage", converter: imageConverter);

            var doneButton = new Button { Text = "Done" };
            // Done reuses BackCommand, so it leaves the page the same way as Back.
            doneButton.SetBinding(Button.CommandProperty, "BackCommand");

            // Children stack vertically in the listed order, and the ScrollView lets the tall
            // images scroll.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        backButton,
                        headerLabel,
                        nameLabel,
                        amountLabel,
                        dateLabel,
                        frontImage,
                        backImage,
                        doneButton
                    }
                }
            };
        }
    }
}
