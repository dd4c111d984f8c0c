/*
 * Builds the bill-pay workflow page in code rather than XAML: a navigation header, four choose
 * rows (source, payee, amount, schedule), a description label and a slide-to-confirm button, all
 * bound to the view model. Each row's state comes from Model.CurrentStep through
 * WorkflowToStateConverter with the row's step number, "1" to "4". The source, payee and schedule
 * rows each get a pair of null-check triggers that show either the choose prompt or the chosen
 * object's details. When the step equals ReadyForReview, the header title switches to LangFinished
 * and the slide button is enabled.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Menu;
using ValvaLor.Core.Converters;
using ValvaLor.Core.ViewModels.MoveMoney;

namespace ValvaLor.Core.Views.MoveMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveMoneyBillPayWorkflowPage : MvxContentPage<MoveMoneyBillPayWorkflowViewModel>
    {
        public MoveMoneyBillPayWorkflowPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page dictionary is assigned before the first Resource call, because every converter
        /// lookup below reads it first.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "IsEnumEqualConverter", new IsEnumEqualConverter() },
                { "PaymentMethodEnumConverter", new EnumDescriptionConverter<PaymentPayType>() },
                { "IsNullConverter", new IsNullConverter() },
                { "ToMoneyValueConverter", new ToMoneyValueConverter() },
                { "ShortDateValueConverter", new ShortDateValueConverter() },
                { "WorkflowToStateConverter", new WorkflowToStateConverter() }
            };
            NavigationPage.SetHasNavigationBar(this, false);
            Style = Resource<Style>("ContentBackgroundStyle");

            var grid = new Grid { BackgroundColor = Resource<Color>("Transparent") };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var header = new NavigationHeader();
            header.SetBinding(NavigationHeader.TitleProperty, new Binding("LangTitle"));
            header.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            header.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkBack);
            header.SetValue(NavigationHeader.RightIconProperty, NavigationHeader.RightIconState.MagentaMemo);
            header.SetBinding(NavigationHeader.QuickActionsCommandProperty, new Binding("NavigateToMemos"));
            var finishedTrigger = new DataTrigger(typeof(NavigationHeader))
            {
                Binding = new Binding("Model.CurrentStep", converter: Resource<IValueConverter>("IsEnumEqualConverter"), converterParameter: "ReadyForReview"),
                Value = "True"
            };
            finishedTrigger.Setters.Add(new Setter { Property = NavigationHeader.TitleProperty, Value = new Binding("LangFinished") });
            header.Triggers.Add(finishedTrigger);
            grid.Children.Add(header);

            var scrollView = new ScrollView { BackgroundColor = Resource<Color>("LighterGrey") };
            Grid.SetRow(scrollView, 1);

            var stack = new StackLayout
            {
                Padding = new Thickness(0, 24, 0, 24),
                VerticalOptions = LayoutOptions.Start,
                Spacing = 8
            };

            var sourceItem = new ChooseItem();
            sourceItem.Name = Lang(sourceItem, BaseItem.NameProperty, "MoneyControlSourceMenuItemLabel");
            sourceItem.SetBinding(BaseItem.CommandProperty, new Binding("SelectSourceCommand"));
            sourceItem.SetValue(BaseItem.CommandParameterProperty, "Model.Source");
            sourceItem.SetBinding(BaseItem.StateProperty, new Binding("Model.CurrentStep", converter: Resource<IValueConverter>("WorkflowToStateConverter"), converterParameter: "1"));
            sourceItem.Triggers.Add(ChooseTrigger("Model.Source"));
            sourceItem.Triggers.Add(ValueTrigger("Model.Source",
                new Binding("Model.Source.Name"),
                new Binding("Model.Source.AvailableBalance", converter: Resource<IValueConverter>("ToMoneyValueConverter"))));
            stack.Children.Add(sourceItem);

            var payeeItem = new ChooseItem();
            payeeItem.Name = Lang(payeeItem, BaseItem.NameProperty, "MoveMoneyControlPayeeMenuItemLabel");
            payeeItem.SetBinding(BaseItem.CommandProperty, new Binding("SelectPayeeCommand"));
            payeeItem.SetValue(BaseItem.CommandParameterProperty, "Model.Payee");
            payeeItem.SetBinding(BaseItem.StateProperty, new Binding("Model.CurrentStep", converter: Resource<IValueConverter>("WorkflowToStateConverter"), converterParameter: "2"));
            payeeItem.Triggers.Add(ChooseTrigger("Model.Payee"));
            payeeItem.Triggers.Add(ValueTrigger("Model.Payee",
                new Binding("Model.Payee.PayeeName"),
                new Binding("Model.Payee.PaymentMethod", converter: Resource<IValueConverter>("PaymentMethodEnumConverter"))));
            stack.Children.Add(payeeItem);

            var amountItem = new ChooseItem();
            amountItem.Name = Lang(amountItem, BaseItem.NameProperty, "MoneyControlAmountMenuItemLabel");
            amountItem.SetValue(BaseItem.NameDetailProperty, "");
            amountItem.SetBinding(BaseItem.CommandProperty, new Binding("SelectAmountCommand"));
            amountItem.SetValue(BaseItem.CommandParameterProperty, "Model.Amount");
            amountItem.SetBinding(BaseItem.StateProperty, new Binding("Model.CurrentStep", converter: Resource<IValueConverter>("WorkflowToStateConverter"), converterParameter: "3"));
            amountItem.SetBinding(BaseItem.ValueProperty, new Binding("Model.Amount", converter: Resource<IValueConverter>("ToMoneyValueConverter"), converterParameter: "2"));
            amountItem.ValuePriority = true;
            amountItem.SetValue(BaseItem.ValueDetailProperty, "");
            stack.Children.Add(amountItem);

            var scheduleItem = new ChooseItem();
            scheduleItem.Name = Lang(scheduleItem, BaseItem.NameProperty, "MoneyControlScheduleMenuItemLabel");
            scheduleItem.SetBinding(BaseItem.CommandProperty, new Binding("SelectScheduleDateCommand"));
            scheduleItem.SetValue(BaseItem.CommandParameterProperty, "Model.Schedule.ScheduleDate");
            scheduleItem.SetBinding(BaseItem.StateProperty, new Binding("Model.CurrentStep", converter: Resource<IValueConverter>("WorkflowToStateConverter"), converterParameter: "4"));
            scheduleItem.Triggers.Add(ChooseTrigger("Model.Schedule"));
            scheduleItem.Triggers.Add(ValueTrigger("Model.Schedule",
                new Binding("Model.Schedule.ScheduleDate", converter: Resource<IValueConverter>("ShortDateValueConverter"), converterParameter: "True"),
                new Binding("Model.FrequencyDescription")));
            stack.Children.Add(scheduleItem);

            var paymentLabel = new Label
            {
                Style = Resource<Style>("DescriptionLabelStyle"),
                Margin = new Thickness(48, 16, 48, 24),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            paymentLabel.SetBinding(Label.TextProperty, new Binding("PaymentLabelText"));
            stack.Children.Add(paymentLabel);

            var slideButton = new SlideButton { Margin = new Thickness(20, 0, 20, 0) };
            slideButton.SetBinding(SlideButton.CommandProperty, new Binding("ReviewCommand"));
            slideButton.Text = Lang(slideButton, SlideButton.TextProperty, "SlideToConfirmButtonLabel");
            slideButton.HeightRequest = 56;
            slideButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("Model.CurrentStep", converter: Resource<IValueConverter>("IsEnumEqualConverter"), converterParameter: "ReadyForReview"));
            slideButton.SetBinding(SlideButton.IsValidProperty, new Binding("IsValid"));
            slideButton.AutomationId = "SlideButton";
            stack.Children.Add(slideButton);

            scrollView.Content = stack;
            grid.Children.Add(scrollView);
            Content = grid;
        }

        /// <summary>
        /// Shows the localized "choose" prompt and an empty detail while the bound object is null.
        /// </summary>
        private DataTrigger ChooseTrigger(string path)
        {
            var trigger = new DataTrigger(typeof(ChooseItem))
            {
                Binding = new Binding(path, converter: Resource<IValueConverter>("IsNullConverter")),
                Value = "True"
            };
            // LangChoose is bound rather than copied, so the prompt follows the view model's text.
            trigger.Setters.Add(new Setter { Property = BaseItem.ValueProperty, Value = new Binding("LangChoose") });
            trigger.Setters.Add(new Setter { Property = BaseItem.ValueDetailProperty, Value = "" });
            return trigger;
        }

        /// <summary>
        /// Pairs with ChooseTrigger on the same path: the two conditions are exclusive, so exactly
        /// one set of setters applies at a time.
        /// </summary>
        private DataTrigger ValueTrigger(string path, Binding value, Binding valueDetail)
        {
            var trigger = new DataTrigger(typeof(ChooseItem))
            {
                Binding = new Binding(path, converter: Resource<IValueConverter>("IsNullConverter")),
                Value = "False"
            };
            // Value and detail are bindings passed in by the caller, so each row can format its
            // own object, for example a balance through ToMoneyValueConverter.
            trigger.Setters.Add(new Setter { Property = BaseItem.ValueProperty, Value = value });
            trigger.Setters.Add(new Setter { Property = BaseItem.ValueDetailProperty, Value = valueDetail });
            return trigger;
        }

        /// <summary>
        /// Looks in the page's own dictionary first, then the application's, so a key defined here
        /// shadows an app-wide one. A missing key throws instead of returning default, so a typo
        /// fails when the page is built.
        /// </summary>
        private T Resource<T>(string key)
        {
            // The null checks let a lookup fall through to the application's dictionary, or on to
            // the throw, when either dictionary is absent.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return (T)value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        /// <summary>
        /// Runs the MvvmCross language markup extension by hand, handing it this target and
        /// property so it can bind the text as it would from XAML.
        /// </summary>
        private static string Lang(BindableObject target, BindableProperty property, string key)
        {
            var lang = new MvxLang { Source = key };
            // The extension's result becomes the initial Name or Text that the caller assigns.
            return (string)lang.ProvideValue(new ValueTargetProvider(target, property));
        }

        private sealed class ValueTargetProvider : IServiceProvider, IProvideValueTarget
        {
            public ValueTargetProvider(object targetObject, object targetProperty)
            {
                TargetObject = targetObject;
                TargetProperty = targetProperty;
            }

            public object TargetObject { get; }

            public object TargetProperty { get; }

            /// <summary>
            /// Only IProvideValueTarget is offered; every other service request gets null.
            /// </summary>
            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
