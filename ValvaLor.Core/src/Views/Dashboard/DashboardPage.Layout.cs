/*
 * Builds the dashboard page in code as one scrolling vertical stack whose parts bind by name to
 * DashboardViewModel properties and commands, with fixed texts read through the view model's
 * string indexer. The constructor sets the content once through BuildDashboardLayout, which uses
 * small factories for text labels, tap gestures, action tiles and account rows. Account rows are
 * made per item by a BindableLayout template, so their binding context is a DisplayAccount and
 * their commands reach the view model through the page itself. Apart from these bindings, the page
 * keeps no state of its own.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.Views.Dashboard
{
    public partial class DashboardPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.Dashboard.DashboardViewModel>, ValvaLor.Core.Interfaces.Extensions.IPageTransition

    {
        /// <summary>
        /// Bindings without a source resolve against whatever BindingContext the page has, so the
        /// layout can be built before the view model is attached and updates once it is.
        /// </summary>
        public DashboardPage()
        {
            Content = new ScrollView { Content = BuildDashboardLayout() };
            // The home tab's name, read through the view model's text indexer.
            SetBinding(TitleProperty, new Binding("[DashboardTabTitle]"));
        }

        /// <summary>
        /// An expression body, so every read reports TransitionType.None for the IPageTransition
        /// contract.
        /// </summary>
        public ValvaLor.Core.Helpers.TransitionType PageTransition => ValvaLor.Core.Helpers.TransitionType.None;

        private View BuildDashboardLayout()
        {
            // An empty Frame with only a tap gesture, so tapping its area runs
            // PerksActionsCommand.
            var perksHeader = new Frame();
            perksHeader.GestureRecognizers.Add(CreateTapGesture(nameof(DashboardViewModel.PerksActionsCommand)));

            // The action's text is the notification's first option, the one CUIActionsCommand runs.
            var cuiAction = new Frame { Content = CreateBoundLabel("CUINotification.Options[0].Text") };
            cuiAction.GestureRecognizers.Add(CreateTapGesture(nameof(DashboardViewModel.CUIActionsCommand)));

            var welcomeLabel = new Label();
            welcomeLabel.SetBinding(Label.TextProperty, nameof(DashboardViewModel.WelcomeMessage));

            var cuiQuestionLabel = new Label();
            cuiQuestionLabel.SetBinding(Label.TextProperty, nameof(DashboardViewModel.CUIQuestion));
            // The action sits inside cuiCard, so it shows only when both HasCuiAction and
            // HasCuiQuestion are true.
            cuiAction.SetBinding(VisualElement.IsVisibleProperty, nameof(DashboardViewModel.HasCuiAction));

            var cuiCard = new Frame
            {
                Content = new StackLayout { Children = { cuiQuestionLabel, cuiAction } }
            };
            cuiCard.SetBinding(VisualElement.IsVisibleProperty, nameof(DashboardViewModel.HasCuiQuestion));

            var depositAccountsLabel = new Label();
            depositAccountsLabel.SetBinding(Label.TextProperty, nameof(DashboardViewModel.DepositAccountsLabelText));
            // Binding the automation name to the same text makes accessibility tools read exactly
            // what is shown.
            depositAccountsLabel.SetBinding(AutomationProperties.NameProperty, nameof(DashboardViewModel.DepositAccountsLabelText));

            var accountsIndicator = new ActivityIndicator();
            // The indicator is bound to IsBusy for both running and visibility, so it takes no
            // space when nothing is loading.
            accountsIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(DashboardViewModel.IsBusy));
            accountsIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(DashboardViewModel.IsBusy));

            var accountsLayout = new StackLayout();
            accountsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(DashboardViewModel.Accounts));
            // The template holds the instance method CreateAccountRow, so the page is captured and
            // each account in Accounts gets its own row built by it.
            BindableLayout.SetItemTemplate(accountsLayout, new DataTemplate(CreateAccountRow));

            // The invites with no account of their own, as cards that open accept/decline, final approval or the invite.
            var accountInvitesLayout = new Controls.SharedAccountInviteControl();
            accountInvitesLayout.SetBinding(Controls.SharedAccountInviteControl.SharedAccountInvitesProperty, nameof(DashboardViewModel.AccountInvites));

            var additionalAccounts = new Frame { Content = CreateTextLabel("AdditionalAccountsLabel") };
            additionalAccounts.GestureRecognizers.Add(CreateTapGesture(nameof(DashboardViewModel.AdditionalAccountsCommand)));

            var loadingPlaceholders = new StackLayout();
            // Six grey boxes, each 20 units high, are shown only while IsBusy is true, giving
            // about 120 units of placeholder plus spacing, and collapse when loading ends.
            for (var i = 0; i < 6; i++)
            {
                var placeholder = new BoxView { HeightRequest = 20, Color = Color.LightGray };
                placeholder.SetBinding(VisualElement.IsVisibleProperty, nameof(DashboardViewModel.IsBusy));
                loadingPlaceholders.Children.Add(placeholder);
            }

            // Flags per tile are (busy indicator, needs active account): DirectDeposit shows
            // neither, Perks and FindATM show an indicator, and MyCards and Help also hide unless
            // IsOneDDAAccountActive.
            var quickActions = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    CreateActionTile(nameof(DashboardViewModel.DirectDepositActionsCommand), false, false),
                    CreateActionTile(nameof(DashboardViewModel.PerksActionsCommand), true, false),
                    CreateActionTile(nameof(DashboardViewModel.FindATMCommand), true, false),
                    CreateActionTile(nameof(DashboardViewModel.MyCardsCommand), true, true),
                    CreateActionTile(nameof(DashboardViewModel.HelpCommand), true, true)
                }
            };

            var promotions = new Xamarin.Forms.CarouselView();
            promotions.SetBinding(VisualElement.IsVisibleProperty, nameof(DashboardViewModel.HasPromotions));
            promotions.SetBinding(ItemsView.ItemsSourceProperty, nameof(DashboardViewModel.Promotions));
            // One promotion tile (a PromotionModel): title, description and the button that runs its PromoCommand.
            promotions.ItemTemplate = new DataTemplate(() =>
            {
                // Inside the item template the binding context is the PromotionModel, so these
                // paths resolve on the promotion and not on the view model.
                var promoButton = new Button();
                promoButton.SetBinding(Button.TextProperty, nameof(Models.Dashboard.PromotionModel.ButtonText));
                promoButton.SetBinding(Button.CommandProperty, nameof(Models.Dashboard.PromotionModel.PromoCommand));
                return new StackLayout { Children = { CreateBoundLabel(nameof(Models.Dashboard.PromotionModel.Title)), CreateBoundLabel(nameof(Models.Dashboard.PromotionModel.Description)), promoButton } };
            });

            var apyDetailsLabel = new Label();
            apyDetailsLabel.SetBinding(Label.TextProperty, nameof(DashboardViewModel.APYDetailsLabel));
            // The label itself is the tap target for APYDetailsCommand, and its text doubles as
            // its automation name.
            apyDetailsLabel.GestureRecognizers.Add(CreateTapGesture(nameof(DashboardViewModel.APYDetailsCommand)));
            apyDetailsLabel.SetBinding(AutomationProperties.NameProperty, nameof(DashboardViewModel.APYDetailsLabel));

            // The order of the children is the order shown on screen from top to bottom.
            return new StackLayout
            {
                Children =
                {
                    perksHeader,
                    welcomeLabel,
                    cuiCard,
                    depositAccountsLabel,
                    accountsIndicator,
                    accountsLayout,
                    accountInvitesLayout,
                    additionalAccounts,
                    loadingPlaceholders,
                    quickActions,
                    promotions,
                    apyDetailsLabel
                }
            };
        }

        /// <summary>
        /// Builds one quick-action tile whose tap binds to commandPath against the view model.
        /// </summary>
        private static View CreateActionTile(string commandPath, bool showsBusyIndicator, bool requiresActiveAccount)
        {
            var tile = new Grid();
            tile.GestureRecognizers.Add(CreateTapGesture(commandPath));
            // The tile's text is the command's name with "Label" for "Command".
            tile.Children.Add(CreateTextLabel(commandPath.Replace("Command", "Label")));

            if (requiresActiveAccount)
            {
                tile.SetBinding(VisualElement.IsVisibleProperty, nameof(DashboardViewModel.IsOneDDAAccountActive));
            }

            if (showsBusyIndicator)
            {
                // This indicator only runs with IsBusy and is never hidden; it shares the Grid
                // cell with the text, drawn on top of it.
                var indicator = new ActivityIndicator();
                indicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(DashboardViewModel.IsBusy));
                tile.Children.Add(indicator);
            }

            return tile;
        }

        /// <summary>
        /// A label showing the view model's text for key, read through its text indexer.
        /// </summary>
        private static Label CreateTextLabel(string key)
        {
            var label = new Label();
            // For example the key "AdditionalAccountsLabel" gives the indexer path
            // "[AdditionalAccountsLabel]".
            label.SetBinding(Label.TextProperty, $"[{key}]");
            return label;
        }

        /// <summary>
        /// Unlike CreateTextLabel, path is a full property path and may include indexes, as in
        /// "CUINotification.Options[0].Text".
        /// </summary>
        private static Label CreateBoundLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>
        /// One row of the accounts list (a DisplayAccount): name and balance open the account's
        /// details, and its more link the quick actions overlay, through the page's commands.
        /// </summary>
        private object CreateAccountRow()
        {
            // In this template the binding context is the row's DisplayAccount, so plain paths
            // here read account fields.
            var name = new Label();
            name.SetBinding(Label.TextProperty, nameof(DisplayAccount.Name));
            var balance = new Label();
            // The converter turns AvailableBalance into the money text shown.
            balance.SetBinding(Label.TextProperty, new Binding(nameof(DisplayAccount.AvailableBalance), converter: new Converters.ToMoneyValueConverter()));
            var row = new StackLayout { Children = { name, balance } };
            var details = new TapGestureRecognizer();
            // With the page as source, the path "BindingContext.ShowAccountDetailsCommand" reaches
            // the view model's command, while the parameter still comes from the row's
            // DisplayAccount Id.
            details.SetBinding(TapGestureRecognizer.CommandProperty, new Binding($"{nameof(BindingContext)}.{nameof(DashboardViewModel.ShowAccountDetailsCommand)}", source: this));
            details.SetBinding(TapGestureRecognizer.CommandParameterProperty, nameof(DisplayAccount.Id));
            row.GestureRecognizers.Add(details);

            var more = new Label();
            // Sourced from ViewModel, so the "more" text comes from the view model's indexer and
            // is the same on every row.
            more.SetBinding(Label.TextProperty, new Binding("[AccountMoreLabel]", source: ViewModel));
            var moreTap = new TapGestureRecognizer();
            moreTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding($"{nameof(BindingContext)}.{nameof(DashboardViewModel.AccountMoreCommand)}", source: this));
            moreTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, nameof(DisplayAccount.Id));
            more.GestureRecognizers.Add(moreTap);

            // An invite to share this account shows on its row (the invites list holds the others).
            var invite = new Controls.SharedAccountInviteControl();
            invite.SetBinding(IsVisibleProperty, nameof(DisplayAccount.HasSharedInvite));
            // On each context change the row's AccountInvite is wrapped in a one-item list; a
            // missing invite or a context that is not a DisplayAccount sets null.
            invite.BindingContextChanged += (s, e) => invite.SharedAccountInvites = (invite.BindingContext as DisplayAccount)?.AccountInvite is { } i ? new List<ValvaLor.Core.Models.AccountInvite> { i } : null;

            // Name, balance, more link and invite stack vertically inside one Frame per account.
            return new Frame { Content = new StackLayout { Children = { row, more, invite } } };
        }

        private static TapGestureRecognizer CreateTapGesture(string commandPath)
        {
            var tap = new TapGestureRecognizer();
            // The path resolves against the tapped element's binding context, which is why account
            // rows bind their commands through the page instead of using this helper.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            return tap;
        }
    }

}
