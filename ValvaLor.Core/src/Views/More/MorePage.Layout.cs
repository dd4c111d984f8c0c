/*
 * Builds the More tab. Page styles, converters and three row templates go into a fresh
 * ResourceDictionary, followed by a grid holding a header and a list of MoreMenuItems.
 * MorePageDataTemplateSelector picks each row's template. A tapped row raises ItemTapped, which
 * EventToCommandBehavior passes through ItemTappedConverter to DispatcherCommand.
 */
using System;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.More
{
    public partial class MorePage : MvxContentPage<MoreViewModel>
    {
        /// <summary>
        /// The StackLayout style is added without a key, so it acts as an implicit style that sets
        /// Spacing 0 on StackLayouts inside this page.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var stackLayoutStyle = new Style(typeof(StackLayout));
            stackLayoutStyle.Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 0d });
            resources.Add(stackLayoutStyle);

            var localLinkLabelStyle = new Style(typeof(Label));
            localLinkLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 20d });
            localLinkLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            localLinkLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            localLinkLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            localLinkLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = StaticResource("SecondaryFontBold") });
            localLinkLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 18, 0, 18) });
            resources.Add("LocalLinkLabel4Style", localLinkLabelStyle);

            var magentaLinkLabelStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)StaticResource("LocalLinkLabel4Style")
            };
            magentaLinkLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("Magenta") });
            resources.Add("MagentaLinkLabel4Style", magentaLinkLabelStyle);

            var linkLabelStyle = new Style(typeof(Label));
            linkLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            linkLabelStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("Transparent") });
            linkLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("Black") });
            linkLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = StaticResource("PrimaryFontBold") });
            linkLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = StaticResource("PrimaryFontBolder") });
            linkLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 31d });
            resources.Add("LinkLabel1Style", linkLabelStyle);

            resources.Add("personName", new PersonNameConverter());
            resources.Add("ItemTappedConverter", new ItemTappedEventArgsConverter());
            resources.Add("IsGreaterThanConverter", new IsGreaterThanConverter());

            resources.Add("moreMainRowTemplate", new DataTemplate(LoadMoreMainRowTemplate));
            resources.Add("moreSubRowTemplate", new DataTemplate(LoadMoreSubRowTemplate));
            resources.Add("moreSignoutRowTemplate", new DataTemplate(LoadMoreSignoutRowTemplate));

            var templateSelector = new MorePageDataTemplateSelector
            {
                MainRowTemplate = (DataTemplate)StaticResource("moreMainRowTemplate"),
                SubRowTemplate = (DataTemplate)StaticResource("moreSubRowTemplate"),
                SignoutRowTemplate = (DataTemplate)StaticResource("moreSignoutRowTemplate")
            };
            resources.Add("TemplateSelector", templateSelector);

            NavigationPage.SetHasNavigationBar(this, false);
            SetBinding(TitleProperty, new Binding("MoreTabTitle"));
            Style = (Style)StaticResource("ContentBackgroundStyle");
            SetValue(AttachedProperties.StatusBarColorProperty, StatusBarColor.Dark);

            var grid = new Grid { RowSpacing = 0 };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var header = new NavigationHeader();
            header.Title = (string)new MvxLang { Source = "MorePageTitle" }
                .ProvideValue(new ValueTargetProvider(header, NavigationHeader.TitleProperty));
            header.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.None);
            grid.Children.Add(header);

            var list = new NoSelectionList();
            list.VerticalOptions = LayoutOptions.FillAndExpand;
            list.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
            Grid.SetRow(list, 1);
            list.SetBinding(ListView.ItemsSourceProperty, new Binding("MoreMenuItems"));
            list.SeparatorColor = (Color)StaticResource("LightGrey");
            list.BackgroundColor = (Color)StaticResource("White");
            list.HasUnevenRows = true;
            list.ItemTemplate = (DataTemplate)StaticResource("TemplateSelector");
            list.Margin = new Thickness(24, 0, 24, 0);

            var itemTappedBehavior = new EventToCommandBehavior();
            itemTappedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("DispatcherCommand"));
            itemTappedBehavior.EventArgsConverter = (IValueConverter)StaticResource("ItemTappedConverter");
            list.Behaviors.Add(itemTappedBehavior);

            list.Footer = new Label { Text = "" };
            grid.Children.Add(list);

            Content = grid;
        }

        // The row templates: the main row of MorePage.MainRowTemplate.cs, the sub row of
        // MorePage.SubRowTemplate.cs and the sign-out row of MorePage.SignoutRowTemplate.cs;
        // the sign-out row looks its styles and the page's view model up through the page.
        private object LoadMoreMainRowTemplate() => CreateMoreMenuItemTemplate().CreateContent();

        /// <summary>
        /// The DataTemplate calls this loader for every row it creates, so each row gets a new
        /// MoreSubRowTemplate.
        /// </summary>
        private object LoadMoreSubRowTemplate() => new MoreSubRowTemplate().LoadDataTemplate();

        /// <summary>
        /// The page goes into parentValues, which is how each new sign-out cell reaches it.
        /// </summary>
        private object LoadMoreSignoutRowTemplate() => new SignoutRowCell { parentValues = new object[] { this } }.LoadDataTemplate();

        private sealed partial class SignoutRowCell
        {
            internal object[] parentValues;
        }

        /// <summary>
        /// Looks a key up in this page's own resources first, then in the application's. Page
        /// entries shadow application entries with the same key, so each style or template must be
        /// added before it is used as a BasedOn base or passed to the selector.
        /// </summary>
        private object StaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // A key missing here makes the dictionary indexer throw KeyNotFoundException.
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Minimal provider so the MvxLang markup extension can run from code; it hands out only
        /// the target object and property, and returns null for every other service.
        /// </summary>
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
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
