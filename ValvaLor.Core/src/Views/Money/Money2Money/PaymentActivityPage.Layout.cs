/*
 * Builds the payment activity page in code. It registers converters, label styles and group-header
 * templates as page resources, then lays out a back header, a header label that a trigger switches
 * to an empty message, and a grouped transfer list that loads more items near its end. Localized
 * text comes from MvxLang.
 */
using System;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class PaymentActivityPage : MvxContentPage<PaymentActivityViewModel>
    {
        /// <summary>
        /// Order matters here: resources are looked up as they are built, so ListItemDetailStyle
        /// works only because LocalListTitleStyle is added first.
        /// </summary>
        private void InitializeComponent()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)FindStaticResource("ContentBackgroundStyle");

            Resources.Add("ToMoneyValueConverter", new ToMoneyValueConverter());
            Resources.Add("DateValueConverter", new DateValueConverter());
            Resources.Add("DataSourceConverter", new DataSourceConverter());

            var dateHeaderStyle = new Style(typeof(Label));
            dateHeaderStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            dateHeaderStyle.Setters.Add(new Setter { Property = Label.TextTransformProperty, Value = TextTransform.Uppercase });
            dateHeaderStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            dateHeaderStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindStaticResource("PrimaryFontBolder") });
            dateHeaderStyle.Setters.Add(new Setter { Property = Label.PaddingProperty, Value = new Thickness(24d, 0d) });
            dateHeaderStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 30d });
            dateHeaderStyle.Setters.Add(new Setter { Property = AttachedProperties.LetterSpacingProperty, Value = 0.7m });
            dateHeaderStyle.Setters.Add(new Setter { Property = Element.AutomationIdProperty, Value = "DateHeaderLabel" });
            Resources.Add("DateHeaderStyle", dateHeaderStyle);

            var localListTitleStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)FindStaticResource("BaseListTitleStyle")
            };
            localListTitleStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindStaticResource("PrimaryFontNormal") });
            localListTitleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
            localListTitleStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            localListTitleStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            Resources.Add("LocalListTitleStyle", localListTitleStyle);

            var listItemDetailStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)FindStaticResource("LocalListTitleStyle")
            };
            listItemDetailStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("Grey") });
            Resources.Add("ListItemDetailStyle", listItemDetailStyle);

            Resources.Add("todayTemplate", new DataTemplate(LoadTodayTemplate));
            Resources.Add("pastDateTemplate", new DataTemplate(LoadPastDateTemplate));

            var templateSelector = new PaymentActivityTemplateSelector
            {
                TodayTemplate = (DataTemplate)FindStaticResource("todayTemplate"),
                PastDateTemplate = (DataTemplate)FindStaticResource("pastDateTemplate")
            };
            Resources.Add("paymentActivityTemplateSelector", templateSelector);

            var content = new StackLayout();
            content.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.BottomMargin);
            content.Spacing = 0d;
            content.Effects.Add(new SafeAreaInsetEffect());

            var navigationHeader = new NavigationHeader();
            navigationHeader.Title = (string)ProvideLanguageText("Title", navigationHeader, NavigationHeader.TitleProperty);
            navigationHeader.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            content.Children.Add(navigationHeader);

            var headerLabel = new Label();
            headerLabel.Text = (string)ProvideLanguageText("Header", headerLabel, Label.TextProperty);
            headerLabel.Margin = new Thickness(24d, 16d);
            headerLabel.Style = (Style)FindStaticResource("ListItemDetailStyle");
            headerLabel.AutomationId = "HeaderLabel";

            var emptyTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Transfers", converter: (IValueConverter)FindStaticResource("DataSourceConverter")),
                Value = "true"
            };
            var emptyTextSetter = new Setter { Property = Label.TextProperty };
            emptyTextSetter.Value = ProvideLanguageText("EmptyMessage", emptyTextSetter, typeof(Setter).GetProperty(nameof(Setter.Value)));
            emptyTrigger.Setters.Add(emptyTextSetter);
            emptyTrigger.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            emptyTrigger.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            headerLabel.Triggers.Add(emptyTrigger);
            content.Children.Add(headerLabel);

            var transfersView = new CollectionView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            transfersView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Transfers"));
            transfersView.SetBinding(ItemsView.RemainingItemsThresholdProperty, new Binding("RemainingItemsThreshold"));
            transfersView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, new Binding("LoadMoreCommand"));
            transfersView.IsGrouped = true;
            transfersView.SelectionMode = SelectionMode.None;
            transfersView.GroupHeaderTemplate = (DataTemplate)FindStaticResource("paymentActivityTemplateSelector");
            transfersView.ItemTemplate = new DataTemplate(LoadTransferItemTemplate);
            content.Children.Add(transfersView);

            Content = content;
        }

        private object FindStaticResource(string key)
        {
            // Page resources shadow application resources with the same key.
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        private static object ProvideLanguageText(string source, object target, object property)
        {
            IMarkupExtension language = new MvxLang { Source = source };
            return language.ProvideValue(new ValueTargetProvider(target, property));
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

            public object GetService(Type serviceType)
            {
                // Only IProvideValueTarget is served; any other service request gets null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
