/*
 * Builds the account-selection page entirely in code. It is a grouped list bound to AccountGroups
 * whose header switches between split and non-split wording on IsSplittingPossible, using
 * NotConverter for the opposite case. The footer holds a quick-split row and the split and save
 * buttons. Tapping an item reaches SelectAccountCommand through the ItemTapped behavior and its
 * converter. Row cells and group headers come from two small loader objects that call back into
 * the page whenever the list asks for a template. All fixed text goes through Translate.
 */
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.ClickSwitch;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class SelectAccountsPage : MvxContentPage<SelectAccountsViewModel>
    {
        /// <summary>
        /// Builds the page in code.
        /// </summary>
        private void InitializeComponent()
        {
            var rootLayout = new StackLayout();
            var accountList = new NoSelectionList(ListViewCachingStrategy.RecycleElementAndDataTemplate);

            @this = this;

            var listViewStyle = new Style(typeof(ListView));
            listViewStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            listViewStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            listViewStyle.Setters.Add(new Setter { Property = ListView.SeparatorVisibilityProperty, Value = SeparatorVisibility.None });
            listViewStyle.Setters.Add(new Setter { Property = ListView.HasUnevenRowsProperty, Value = true });
            listViewStyle.Setters.Add(new Setter { Property = ListView.IsGroupingEnabledProperty, Value = true });

            var saveButtonStyle = new Style(typeof(Button));
            saveButtonStyle.BasedOn = (Style)Application.Current.Resources["DefaultButtonStyle"];
            saveButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Color.White });

            var itemTappedConverter = new ItemTappedEventArgsConverter();
            var notConverter = new NotConverter();

            var resources = new ResourceDictionary();
            resources.Add("ListViewStyle", listViewStyle);
            resources.Add("VerifiedDepositorAccountListSaveButtonStyle", saveButtonStyle);
            resources.Add("ItemTappedConverter", itemTappedConverter);
            resources.Add("NotConverter", notConverter);
            Resources = resources;

            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)Application.Current.Resources["ContentBackgroundStyle"];

            var navigationHeader = new NavigationHeader();
            navigationHeader.SetValue(NavigationHeader.ColorStateProperty, ColorState.Dark);
            navigationHeader.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            navigationHeader.Title = Translate("ClickSwitchDirectDepositTitle", navigationHeader, NavigationHeader.TitleProperty);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            rootLayout.Children.Add(navigationHeader);

            accountList.Style = listViewStyle;
            accountList.SetBinding(ListView.ItemsSourceProperty, new Binding("AccountGroups"));

            var itemTappedBehavior = new EventToCommandBehavior();
            itemTappedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("SelectAccountCommand"));
            itemTappedBehavior.EventArgsConverter = itemTappedConverter;
            accountList.Behaviors.Add(itemTappedBehavior);

            var headerLayout = new StackLayout
            {
                Padding = new Thickness(24),
                Spacing = 8,
                Orientation = StackOrientation.Vertical
            };

            var splitHeadingLabel = new Label();
            splitHeadingLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSplittingPossible"));
            splitHeadingLabel.Style = (Style)Application.Current.Resources["Heading1DarkLabelStyle"];
            splitHeadingLabel.HorizontalTextAlignment = TextAlignment.Start;
            splitHeadingLabel.AutomationId = "SplitDepositHeadingLabel";
            var splitHeadingText = new FormattedString();
            var splitHeadingStartSpan = new Span();
            splitHeadingStartSpan.Text = Translate("SplitHeadingLabel1", splitHeadingStartSpan, Span.TextProperty);
            splitHeadingText.Spans.Add(splitHeadingStartSpan);
            var splitUpToSpan = new Span();
            splitUpToSpan.SetBinding(Span.TextProperty, new Binding("SplitUpToText"));
            splitUpToSpan.TextColor = (Color)Application.Current.Resources["Magenta"];
            splitHeadingText.Spans.Add(splitUpToSpan);
            var splitHeadingEndSpan = new Span();
            splitHeadingEndSpan.Text = Translate("SplitHeadingLabel3", splitHeadingEndSpan, Span.TextProperty);
            splitHeadingText.Spans.Add(splitHeadingEndSpan);
            splitHeadingLabel.FormattedText = splitHeadingText;
            headerLayout.Children.Add(splitHeadingLabel);

            var splittingDescriptionLabel = new Label();
            splittingDescriptionLabel.Text = Translate("SplittingDescription", splittingDescriptionLabel, Label.TextProperty);
            splittingDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSplittingPossible"));
            splittingDescriptionLabel.Style = (Style)Application.Current.Resources["PerksSubDescriptionLabelStyle"];
            splittingDescriptionLabel.FontSize = 18;
            splittingDescriptionLabel.HorizontalTextAlignment = TextAlignment.Start;
            splittingDescriptionLabel.AutomationId = "SplittingDescriptionLabel";
            headerLayout.Children.Add(splittingDescriptionLabel);

            var nonSplitHeadingLabel = new Label();
            nonSplitHeadingLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSplittingPossible", converter: notConverter));
            nonSplitHeadingLabel.Style = (Style)Application.Current.Resources["Heading1DarkLabelStyle"];
            nonSplitHeadingLabel.HorizontalTextAlignment = TextAlignment.Start;
            nonSplitHeadingLabel.AutomationId = "NonSplitDepositHeadingLabel";
            var nonSplitHeadingText = new FormattedString();
            var nonSplitHeadingStartSpan = new Span();
            nonSplitHeadingStartSpan.Text = Translate("NonSplitHeadingLabel1", nonSplitHeadingStartSpan, Span.TextProperty);
            nonSplitHeadingText.Spans.Add(nonSplitHeadingStartSpan);
            var nonSplitHeadingMiddleSpan = new Span();
            nonSplitHeadingMiddleSpan.Text = Translate("NonSplitHeadingLabel2", nonSplitHeadingMiddleSpan, Span.TextProperty);
            nonSplitHeadingMiddleSpan.TextColor = (Color)Application.Current.Resources["Magenta"];
            nonSplitHeadingText.Spans.Add(nonSplitHeadingMiddleSpan);
            var nonSplitHeadingEndSpan = new Span();
            nonSplitHeadingEndSpan.Text = Translate("NonSplitHeadingLabel3", nonSplitHeadingEndSpan, Span.TextProperty);
            nonSplitHeadingText.Spans.Add(nonSplitHeadingEndSpan);
            nonSplitHeadingLabel.FormattedText = nonSplitHeadingText;
            headerLayout.Children.Add(nonSplitHeadingLabel);

            var nonSplittingDescriptionLabel = new Label();
            nonSplittingDescriptionLabel.SetBinding(Label.TextProperty, new Binding("NonSplittingDescription"));
            nonSplittingDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSplittingPossible", converter: notConverter));
            nonSplittingDescriptionLabel.Style = (Style)Application.Current.Resources["PerksSubDescriptionLabelStyle"];
            nonSplittingDescriptionLabel.FontSize = 18;
            nonSplittingDescriptionLabel.HorizontalTextAlignment = TextAlignment.Start;
            nonSplittingDescriptionLabel.AutomationId = "NonSplittingDescriptionLabel";
            headerLayout.Children.Add(nonSplittingDescriptionLabel);

            accountList.Header = headerLayout;

            var accountTemplate = new DataTemplate();
            var accountTemplateLoader = new AccountTemplateLoader();
            accountTemplateLoader.parentValues = new object[] { accountTemplate, accountList, rootLayout, this };
            accountTemplateLoader.root = this;
            ((IDataTemplate)accountTemplate).LoadTemplate = accountTemplateLoader.LoadDataTemplate;
            accountList.ItemTemplate = accountTemplate;

            var footerLayout = new StackLayout();

            var quickSplitLayout = new StackLayout
            {
                Margin = new Thickness(24),
                Orientation = StackOrientation.Horizontal,
                Spacing = 20,
                VerticalOptions = LayoutOptions.Center
            };
            quickSplitLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSplittingPossible"));
            var quickSplitTap = new TapGestureRecognizer();
            quickSplitTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("QuickSplitCommand"));
            quickSplitLayout.GestureRecognizers.Add(quickSplitTap);

            var splitImage = new Image
            {
                Source = "ButtonAccountSplit",
                AutomationId = "AddImage",
                WidthRequest = 56,
                HeightRequest = 56
            };
            quickSplitLayout.Children.Add(splitImage);

            var externalAccountLabel = new Label();
            externalAccountLabel.Text = Translate("ExternalAccountLabel", externalAccountLabel, Label.TextProperty);
            externalAccountLabel.Margin = new Thickness(4, 0, 0, 0);
            externalAccountLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            externalAccountLabel.Style = (Style)Application.Current.Resources["ListTitleStyle"];
            externalAccountLabel.LineBreakMode = LineBreakMode.WordWrap;
            externalAccountLabel.AutomationId = "AccountNameNumberLabel";
            quickSplitLayout.Children.Add(externalAccountLabel);

            var chevronImage = new Image
            {
                Source = "IconChevronRightMediumBlack",
                AutomationId = "AddImage",
                Margin = new Thickness(0, 5, 0, 0),
                WidthRequest = 8,
                HeightRequest = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.End
            };
            quickSplitLayout.Children.Add(chevronImage);
            footerLayout.Children.Add(quickSplitLayout);

            var splitButton = new Button();
            splitButton.Margin = new Thickness(24, 24, 24, 8);
            splitButton.Style = (Style)Application.Current.Resources["PrimaryColorButtonStyle"];
            splitButton.SetBinding(Button.TextProperty, new Binding("ContinueButtonText"));
            splitButton.SetBinding(Button.CommandProperty, new Binding("SplitCommand"));
            splitButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("EnableSplitButton"));
            splitButton.AutomationId = "DepositorAccountSplitButton";
            splitButton.Effects.Add(new DisabledTextColorEffect());
            footerLayout.Children.Add(splitButton);

            var saveButton = new Button();
            saveButton.Margin = new Thickness(24, 0, 24, 24);
            saveButton.Style = saveButtonStyle;
            saveButton.Text = Translate("ClickSwitchVerifiedDepositorAccountSaveButton", saveButton, Button.TextProperty);
            saveButton.SetBinding(Button.CommandProperty, new Binding("SaveCommand"));
            saveButton.AutomationId = "DepositorAccountSaveButton";
            footerLayout.Children.Add(saveButton);

            accountList.Footer = footerLayout;

            var groupHeaderTemplate = new DataTemplate();
            var groupHeaderTemplateLoader = new GroupHeaderTemplateLoader();
            groupHeaderTemplateLoader.parentValues = new object[] { groupHeaderTemplate, accountList, rootLayout, this };
            groupHeaderTemplateLoader.root = this;
            ((IDataTemplate)groupHeaderTemplate).LoadTemplate = groupHeaderTemplateLoader.LoadDataTemplate;
            accountList.GroupHeaderTemplate = groupHeaderTemplate;

            rootLayout.Children.Add(accountList);
            Content = rootLayout;
        }

        /// <summary>
        /// Load the account cell and the group header for the list's templates.
        /// </summary>
        private sealed class AccountTemplateLoader
        {
            internal object[] parentValues;
            internal SelectAccountsPage root;
            /// <summary>
            /// Runs on every template load, so each new or recycled row gets a cell freshly built
            /// by the page rather than a shared instance.
            /// </summary>
            internal object LoadDataTemplate() => root.CreateAccountCell();
        }

        private sealed class GroupHeaderTemplateLoader
        {
            internal object[] parentValues;
            internal SelectAccountsPage root;
            /// <summary>
            /// Builds a template and returns its CreateContent result, so every group header load
            /// yields a new view.
            /// </summary>
            internal object LoadDataTemplate() => root.CreateGroupHeaderTemplate().CreateContent();
        }

        /// <summary>
        /// Resolves a localized string through the MvxLang markup extension as XAML would, so the
        /// extension sees the target object and property; the page is passed as root so its binding
        /// context supplies the text source.
        /// </summary>
        private string Translate(string source, object target, object targetProperty)
        {
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget),
                new SimpleValueTargetProvider(new[] { target, this }, targetProperty, NameScope.GetNameScope(this)));
            return (string)new MvxLang { Source = source }.ProvideValue(serviceProvider);
        }
    }
}
