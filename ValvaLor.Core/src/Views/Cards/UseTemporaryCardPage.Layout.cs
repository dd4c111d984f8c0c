/*
 * Builds the temporary card page's view tree in code. Each control binds by path string to a
 * property of UseTemporaryCardViewModel, and all of them are stacked, in order, in one
 * StackLayout. The paths resolve against whatever binding context the returned layout inherits.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UseTemporaryCardPage : MvxContentPage<UseTemporaryCardViewModel>, IPageTransition
    {
        /// <summary>
        /// Returns a new, unshared layout on each call, and sets no text or image sources itself.
        /// </summary>
        private View BuildCardLayout()
        {
            var backButton = new Button();
            backButton.SetBinding(Button.CommandProperty, nameof(UseTemporaryCardViewModel.BackCommand));

            var cardNumberLabel = new Label();
            // A dotted path such as "Card.CardNumber" reads a property of the Card object. If Card
            // is null, the label's text stays at its default.
            cardNumberLabel.SetBinding(Label.TextProperty, nameof(UseTemporaryCardViewModel.Card) + "." + nameof(Card.CardNumber));

            var cardHolderLabel = new Label();
            cardHolderLabel.SetBinding(Label.TextProperty, nameof(UseTemporaryCardViewModel.Card) + "." + nameof(Card.CardHolderName));

            var expireDateLabel = new Label();
            expireDateLabel.SetBinding(Label.TextProperty, nameof(UseTemporaryCardViewModel.Card) + "." + nameof(Card.ExpireDate));

            var cvvLayout = new StackLayout();
            cvvLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(UseTemporaryCardViewModel.ShowCvv));

            var cvvLabel = new Label();
            cvvLabel.SetBinding(Label.TextProperty, nameof(UseTemporaryCardViewModel.Cvv));
            cvvLayout.Children.Add(cvvLabel);

            var cvvIcon = new Image();
            // ShowCvv is bound here again because the icon and the hint are siblings of cvvLayout,
            // not its children, so hiding cvvLayout does not hide them.
            cvvIcon.SetBinding(VisualElement.IsVisibleProperty, nameof(UseTemporaryCardViewModel.ShowCvv));

            var cvvHintLabel = new Label();
            cvvHintLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(UseTemporaryCardViewModel.ShowCvv));

            var ddaOnlyLayout = new StackLayout();
            ddaOnlyLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(UseTemporaryCardViewModel.IsUserDdaOnly));

            var doneButton = new Button();
            // Runs the same BackCommand as the back button.
            doneButton.SetBinding(Button.CommandProperty, nameof(UseTemporaryCardViewModel.BackCommand));

            // The order of Children sets the top-to-bottom order on screen.
            return new StackLayout
            {
                Children =
                {
                    backButton,
                    cardNumberLabel,
                    cardHolderLabel,
                    expireDateLabel,
                    cvvLayout,
                    cvvIcon,
                    cvvHintLabel,
                    ddaOnlyLayout,
                    doneButton
                }
            };
        }
    }
}
