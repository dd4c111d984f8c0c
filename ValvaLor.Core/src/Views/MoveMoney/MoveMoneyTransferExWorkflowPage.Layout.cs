/*
 * Builds the move-money step list in code. The source, destination, amount and schedule items
 * share MenuSelectCommand, each passing its own parameter, and show a state derived from
 * CurrentStep. DataTriggers show the schedule item, the notices and the authorize label depending
 * on whether either account is external.
 */
using MvvmCross.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Api.Enums;

using ValvaLor.Core.Converters;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Menu;
using ValvaLor.Core.Framework;

using ValvaLor.Core.ViewModels.MoveMoney;

using MvvmCross;
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.Helpers;

using Xamarin.CommunityToolkit.Effects;

namespace ValvaLor.Core.Views.MoveMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveMoneyTransferExWorkflowPage : MvxContentPage<MoveMoneyTransferExWorkflowViewModel>
    {
        /// <summary>
        /// Builds the page in code; bindings resolve against the view model once it becomes the
        /// BindingContext, so the paths here must match its property names.
        /// </summary>
        private void InitializeComponent()
        {
            var workflowToStateConverter = new WorkflowToStateConverter();
            var workflowToStateMultiValueConverter = new WorkflowToStateMultiValueConverter();
            var isExternalAccountConverter = new IsExternalAccountConverter();
            var isEnumNotEqualConverter = new IsEnumNotEqualConverter();
            var notNullConverter = new NotNullConverter();
            var toMoneyValueConverter = new ToMoneyValueConverter();
            var htmlLabelConverter = new HtmlLabelConverter();

            Resources = new ResourceDictionary
            {
                { "WorkflowToStateConverter", workflowToStateConverter },
                { "WorkflowToStateMultiValueConverter", workflowToStateMultiValueConverter },
                { "IsExternalAccountConverter", isExternalAccountConverter },
                { "IsEnumNotEqualConverter", isEnumNotEqualConverter },
                { "NotNullConverter", notNullConverter },
                { "ToMoneyValueConverter", toMoneyValueConverter },
                { "HtmlLabelConverter", htmlLabelConverter }
            };

            NavigationPage.SetHasNavigationBar(this, false);
            this.SetBinding(TitleProperty, "MoveMoneyTitle");
            Style = StaticResource<Style>("ContentBackgroundStyle");

            var header = new NavigationHeader();
            header.SetBinding(NavigationHeader.TitleProperty, "MoveMoneyTitle");
            header.SetBinding(NavigationHeader.NavigationCommandProperty, "BackCommand");
            header.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkBack);

            var content = new StackLayout
            {
                Padding = new Thickness(0, 24, 0, 24),
                VerticalOptions = LayoutOptions.Start,
                Spacing = 8
            };

            // Source account
            var sourceItem = new ChooseItem { Name = Lang("MoneyControlSourceMenuItemLabel") };
            sourceItem.SetBinding(BaseItem.CommandProperty, "MenuSelectCommand");
            sourceItem.SetValue(BaseItem.CommandParameterProperty, "SourceAccount");
            sourceItem.SetBinding(BaseItem.ValueProperty, "AccountTransactionSettings.SourceAccountName");
            sourceItem.SetBinding(BaseItem.ValueDetailProperty, "SourceDisplayBalance");
            sourceItem.SetBinding(BaseItem.StateProperty, new MultiBinding
            {
                Converter = workflowToStateMultiValueConverter,
                Bindings = { new Binding("CurrentStep"), new Binding("SourceAccountStep") }
            });
            content.Children.Add(sourceItem);

            // Destination account
            var destinationItem = new ChooseItem { Name = Lang("MoneyControlDestinationMenuItemLabel") };
            destinationItem.SetBinding(BaseItem.CommandProperty, "MenuSelectCommand");
            destinationItem.SetValue(BaseItem.CommandParameterProperty, "DestinationAccount");
            destinationItem.SetBinding(BaseItem.ValueProperty, "AccountTransactionSettings.DestinationAccountName");
            destinationItem.SetBinding(BaseItem.ValueDetailProperty, "DestinationAccountSubtitle");
            destinationItem.SetBinding(BaseItem.StateProperty, new MultiBinding
            {
                Converter = workflowToStateMultiValueConverter,
                Bindings = { new Binding("CurrentStep"), new Binding("DestinationAccountStep") }
            });
            content.Children.Add(destinationItem);

            // Amount
            var amountItem = new ChooseItem { Name = Lang("MoneyControlAmountMenuItemLabel") };
            amountItem.SetBinding(BaseItem.NameDetailProperty, new Binding("DynamicTransferLimit", stringFormat: Lang("DailyTransferLimit")));
            amountItem.SetBinding(BaseItem.ShowNameDetailProperty, new Binding("DynamicTransferLimit", converter: notNullConverter));
            amountItem.SetBinding(BaseItem.CommandProperty, "MenuSelectCommand");
            amountItem.SetValue(BaseItem.CommandParameterProperty, "Amount");
            amountItem.ValuePriority = true;
            amountItem.SetBinding(BaseItem.StateProperty, new Binding("CurrentStep", converter: workflowToStateConverter, converterParameter: "3"));
            amountItem.SetBinding(BaseItem.ValueProperty, new Binding("AccountTransactionSettings.Amount", converter: toMoneyValueConverter, converterParameter: "2"));
            amountItem.SetValue(BaseItem.ValueDetailProperty, "");
            content.Children.Add(amountItem);

            // Schedule, shown only when an external account takes part
            var scheduleItem = new ChooseItem { Name = Lang("MoneyControlScheduleMenuItemLabel") };
            scheduleItem.SetBinding(BaseItem.CommandProperty, "MenuSelectCommand");
            scheduleItem.SetValue(BaseItem.CommandParameterProperty, "Schedule");
            scheduleItem.IsVisible = false;
            scheduleItem.SetBinding(BaseItem.StateProperty, new Binding("CurrentStep", converter: workflowToStateConverter, converterParameter: "4"));
            scheduleItem.SetBinding(BaseItem.ValueProperty, "ScheduleDateDisplay");
            scheduleItem.SetBinding(BaseItem.ValueDetailProperty, "FrequencyDescription");
            scheduleItem.Triggers.Add(new DataTrigger(typeof(ChooseItem))
            {
                Binding = new Binding("AccountTransactionSettings.DestinationAccountType", converter: isExternalAccountConverter),
                Value = "True",
                Setters = { new Setter { Property = IsVisibleProperty, Value = true } }
            });
            scheduleItem.Triggers.Add(new DataTrigger(typeof(ChooseItem))
            {
                Binding = new Binding("AccountTransactionSettings.SourceAccountType", converter: isExternalAccountConverter),
                Value = "True",
                Setters = { new Setter { Property = IsVisibleProperty, Value = true } }
            });
            content.Children.Add(scheduleItem);

            // Notice for external destination accounts
            var externalNoticeLabel = new Label
            {
                Margin = new Thickness(24, 18, 24, 18),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticResource<Style>("Heading4LabelStyle"),
                TextColor = StaticResource<Color>("Grey"),
                Text = Lang("ExternalPostedNotice"),
                AutomationId = "TransactionDescriptionExternalAcct"
            };
            externalNoticeLabel.SetBinding(IsVisibleProperty, new Binding("AccountTransactionSettings.DestinationAccountType", converter: isExternalAccountConverter));
            content.Children.Add(externalNoticeLabel);

            // Notice for internal accounts, with the terms link
            var internalNoticeLabel = new Label
            {
                Margin = new Thickness(24, 18, 24, 18),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticResource<Style>("Heading4LabelStyle"),
                TextColor = StaticResource<Color>("Grey")
            };
            internalNoticeLabel.SetBinding(Label.FormattedTextProperty, new Binding("PostedNotice", converter: htmlLabelConverter));
            var hint = new A11yText
            {
                HintPrefix = A11yText.HintPrefixProperty.GoToPrefix_A11y_Hint,
                Values = "TermsAndConditionsDisclosure_A11y_Hint"
            };
            internalNoticeLabel.SetBinding(SemanticEffect.HintProperty, hint.ProvideValue(null));
            internalNoticeLabel.AutomationId = "TransactionDescriptionInternalAcct";
            internalNoticeLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("AccountTransactionSettings.DestinationAccountType", converter: isExternalAccountConverter),
                Value = "true",
                Setters = { new Setter { Property = IsVisibleProperty, Value = false } }
            });
            internalNoticeLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("AccountTransactionSettings.SourceAccountType", converter: isExternalAccountConverter),
                Value = "false",
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FormattedTextProperty,
                        Value = new Binding("InternalPostedNotice", converter: htmlLabelConverter)
                    }
                }
            });
            var termsTap = new TapGestureRecognizer();
            termsTap.SetBinding(TapGestureRecognizer.CommandProperty, "TCCommand");
            termsTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("AccountTransactionSettings.DestinationAccountType", converter: isExternalAccountConverter));
            internalNoticeLabel.GestureRecognizers.Add(termsTap);
            content.Children.Add(internalNoticeLabel);

            // Confirmation
            var slideButton = new SlideButton
            {
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(20, 6, 20, 0)
            };
            slideButton.SetBinding(SlideButton.CommandProperty, "ReviewCommand");
            slideButton.SetBinding(IsEnabledProperty, "IsFinished");
            slideButton.Text = Lang("SlideToConfirmButtonLabel");
            slideButton.SetBinding(SlideButton.IsValidProperty, "IsValid");
            slideButton.AutomationId = "SlideButton";
            content.Children.Add(slideButton);

            var authorizeLabel = new Label
            {
                Text = Lang("AuthorizeTransfer"),
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticResource<Style>("DescriptionLabelStyle"),
                IsVisible = false,
                Margin = new Thickness(35, 16, 35, 0)
            };
            authorizeLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("AccountTransactionSettings.SourceAccountType", converter: isExternalAccountConverter),
                Value = "true",
                Setters = { new Setter { Property = IsVisibleProperty, Value = true } }
            });
            authorizeLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("AccountTransactionSettings.ScheduleFrequency", converter: isEnumNotEqualConverter, converterParameter: Frequency.OneTime),
                Value = "true",
                Setters = { new Setter { Property = Label.TextProperty, Value = new Binding("RecurringAuthorizeTransfer") } }
            });
            content.Children.Add(authorizeLabel);

            var scrollView = new ScrollView
            {
                BackgroundColor = StaticResource<Color>("LighterGrey"),
                Content = content
            };
            Grid.SetRow(scrollView, 1);

            var grid = new Grid
            {
                BackgroundColor = StaticResource<Color>("Transparent"),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            grid.Children.Add(header);
            grid.Children.Add(scrollView);

            Content = grid;
        }

        /// <summary>
        /// Reads only application resources, not the converters placed in this page's Resources.
        /// </summary>
        private static T StaticResource<T>(string key)
        {
            // Throws when the key is missing from the application resources.
            return (T)Application.Current.Resources[key];
        }

        private static string Lang(string key)
        {
            return (string)new MvxLang { Source = key }.ProvideValue(null);
        }
    }
}
