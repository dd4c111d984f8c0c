#pragma warning disable 436, 612
using System;
using System.Reflection;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Deprecated;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.Views.Money.ManageAccounts;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.Modals
{
    public partial class AccountMultiSelectionPage : MvxContentPage<AccountMultiSelectionViewModel>
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            if (global::Xamarin.Forms.Internals.ResourceLoader.IsEnabled && global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery { AssemblyName = typeof(AccountMultiSelectionPage).GetTypeInfo().Assembly.GetName(), ResourcePath = "Views/Modals/AccountMultiSelectionPage.xaml", Instance = this }))
            {
                __InitComponentRuntime();
                return;
            }
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType()) != null)
            {
                __InitComponentRuntime();
                return;
            }

            var nameScope = global::Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new global::Xamarin.Forms.Internals.NameScope();
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId == null)
                StyleId = "this";
            this.@this = this;

            var resources = new ResourceDictionary();
            Resources = resources;
            resources.MergedWith = typeof(ManagePaymentsStyles);
            resources.Add("InverseBoolConverter", new InverseBoolConverter());

            var payeeListItemStyle = new Style(typeof(Label));
            payeeListItemStyle.BasedOn = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "ListItemStyle" }, typeof(Style).GetRuntimeProperty("BasedOn"), payeeListItemStyle, resources, this);
            payeeListItemStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 27, 0, 27) });
            resources.Add("PayeeListItemStyle", payeeListItemStyle);

            var listViewStyle = new Style(typeof(ListView));
            listViewStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            listViewStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            listViewStyle.Setters.Add(new Setter { Property = ListView.SeparatorVisibilityProperty, Value = SeparatorVisibility.None });
            listViewStyle.Setters.Add(new Setter { Property = ListView.HasUnevenRowsProperty, Value = true });
            listViewStyle.Setters.Add(new Setter { Property = ListView.IsGroupingEnabledProperty, Value = false });
            resources.Add("ListViewStyle", listViewStyle);

            SetValue(NavigationPage.HasNavigationBarProperty, false);
            Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "BackgroundStyle" }, VisualElement.StyleProperty, this);

            var rootLayout = new StackLayout();
            rootLayout.BackgroundColor = (Color)ProvideMarkupValue(new StaticResourceExtension { Key = "White" }, VisualElement.BackgroundColorProperty, rootLayout, this);

            var navigationHeader = new NavigationHeader();
            navigationHeader.SetBinding(NavigationHeader.TitleProperty, new Binding("Title"));
            navigationHeader.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
            navigationHeader.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            navigationHeader.BackgroundColor = (Color)ProvideMarkupValue(new StaticResourceExtension { Key = "White" }, VisualElement.BackgroundColorProperty, navigationHeader, rootLayout, this);
            rootLayout.Children.Add(navigationHeader);

            var scrollView = new ScrollView();
            scrollView.SetValue(View.VerticalOptionsProperty, LayoutOptions.StartAndExpand);

            var contentLayout = new StackLayout();
            contentLayout.SetValue(View.VerticalOptionsProperty, LayoutOptions.StartAndExpand);
            contentLayout.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);

            var heroText = new HeroText();
            heroText.SetBinding(HeroText.TitleProperty, new Binding("HeroText"));
            heroText.SetBinding(HeroText.TitleHighlightProperty, new Binding("HeroTextHighlight"));
            heroText.BackgroundColor = (Color)ProvideMarkupValue(new StaticResourceExtension { Key = "White" }, VisualElement.BackgroundColorProperty, heroText, contentLayout, scrollView, rootLayout, this);
            heroText.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
            heroText.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
            contentLayout.Children.Add(heroText);

            var accountsLayout = new StackLayout();
            accountsLayout.SetValue(Layout.PaddingProperty, new Thickness(24, 0, 24, 0));

            var internalHeading = new Label();
            internalHeading.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "ListHeaderTitleStyle" }, VisualElement.StyleProperty, internalHeading, accountsLayout, contentLayout, scrollView, rootLayout, this);
            internalHeading.Text = (string)ProvideMarkupValue(new MvxLang { Source = "InternalAccountHeading" }, Label.TextProperty, internalHeading, accountsLayout, contentLayout, scrollView, rootLayout, this);
            internalHeading.SetValue(View.MarginProperty, new Thickness(0, 24, 0, 12));
            internalHeading.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.End);
            internalHeading.SetValue(View.VerticalOptionsProperty, LayoutOptions.End);
            internalHeading.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
            internalHeading.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
            internalHeading.Effects.Add(new LetterSpacingEffect());
            accountsLayout.Children.Add(internalHeading);

            var internalSkeleton = new SkeletonLoadAccountSelectionBlock();
            internalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.RepeatCountProperty, 2);
            internalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.TopLineWidthPercentProperty, 0.9f);
            internalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.TopLineHeightProperty, 50);
            internalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.SecondLineHeightProperty, 70);
            internalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.SecondLineWidthPercentProperty, 0.6f);
            internalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.CircleRadiusProperty, 55);
            internalSkeleton.SetValue(Layout.IsClippedToBoundsProperty, true);
            internalSkeleton.SetValue(View.MarginProperty, new Thickness(8, 0, 8, 0));
            internalSkeleton.SetBinding(SkeletonLoad.IsBusyProperty, new Binding("IsBusy"));
            internalSkeleton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            accountsLayout.Children.Add(internalSkeleton);

            var internalAccountsRepeater = new Repeater();
            internalAccountsRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("InternalAccounts"));
            var internalVisibilityConverter = (IValueConverter)ProvideMarkupValue(new StaticResourceExtension { Key = "InverseBoolConverter" }, typeof(BindingExtension).GetRuntimeProperty("Converter"), internalAccountsRepeater, accountsLayout, contentLayout, scrollView, rootLayout, this);
            internalAccountsRepeater.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: internalVisibilityConverter));

            var internalSeparatorTemplate = new DataTemplate();
            var internalSeparatorLoader = new InternalSeparatorTemplateLoader();
            internalSeparatorLoader.parentValues = new object[] { internalSeparatorTemplate, internalAccountsRepeater, accountsLayout, contentLayout, scrollView, rootLayout, this };
            internalSeparatorLoader.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)internalSeparatorTemplate).LoadTemplate = new Func<object>(internalSeparatorLoader.LoadDataTemplate);
            internalAccountsRepeater.SetValue(Repeater.SeparatorProperty, internalSeparatorTemplate);

            var internalItemTemplate = new DataTemplate();
            var internalItemLoader = new InternalItemTemplateLoader();
            internalItemLoader.parentValues = new object[] { internalItemTemplate, internalAccountsRepeater, accountsLayout, contentLayout, scrollView, rootLayout, this };
            internalItemLoader.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)internalItemTemplate).LoadTemplate = new Func<object>(internalItemLoader.LoadDataTemplate);
            internalAccountsRepeater.SetValue(Repeater.ItemTemplateProperty, internalItemTemplate);
            accountsLayout.Children.Add(internalAccountsRepeater);

            var externalHeading = new Label();
            externalHeading.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "ListHeaderTitleStyle" }, VisualElement.StyleProperty, externalHeading, accountsLayout, contentLayout, scrollView, rootLayout, this);
            externalHeading.Text = (string)ProvideMarkupValue(new MvxLang { Source = "ExternalAccountHeading" }, Label.TextProperty, externalHeading, accountsLayout, contentLayout, scrollView, rootLayout, this);
            externalHeading.SetValue(View.MarginProperty, new Thickness(0, 24, 0, 0));
            externalHeading.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.End);
            externalHeading.SetValue(View.VerticalOptionsProperty, LayoutOptions.End);
            externalHeading.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
            externalHeading.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
            externalHeading.Effects.Add(new LetterSpacingEffect());
            accountsLayout.Children.Add(externalHeading);

            var linkExternalLabel = new Label();
            linkExternalLabel.Text = (string)ProvideMarkupValue(new MvxLang { Source = "LinkExternalAccountTitle" }, Label.TextProperty, linkExternalLabel, accountsLayout, contentLayout, scrollView, rootLayout, this);
            linkExternalLabel.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "ListHeaderStyle" }, VisualElement.StyleProperty, linkExternalLabel, accountsLayout, contentLayout, scrollView, rootLayout, this);
            linkExternalLabel.SetValue(View.MarginProperty, new Thickness(0, 24, 0, 24));
            linkExternalLabel.SetValue(Element.AutomationIdProperty, "LinkExternalAccountButton");
            var linkExternalTap = new TapGestureRecognizer();
            linkExternalTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("LinkExternalCommand"));
            linkExternalLabel.GestureRecognizers.Add(linkExternalTap);
            accountsLayout.Children.Add(linkExternalLabel);

            var externalSkeleton = new SkeletonLoadAccountSelectionBlock();
            externalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.RepeatCountProperty, 1);
            externalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.TopLineWidthPercentProperty, 0.9f);
            externalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.TopLineHeightProperty, 50);
            externalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.SecondLineHeightProperty, 70);
            externalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.SecondLineWidthPercentProperty, 0.6f);
            externalSkeleton.SetValue(SkeletonLoadAccountSelectionBlock.CircleRadiusProperty, 55);
            externalSkeleton.SetValue(Layout.IsClippedToBoundsProperty, true);
            externalSkeleton.SetValue(View.MarginProperty, new Thickness(8, 0, 8, 0));
            externalSkeleton.SetBinding(SkeletonLoad.IsBusyProperty, new Binding("IsBusy"));
            externalSkeleton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            accountsLayout.Children.Add(externalSkeleton);

            var externalAccountsRepeater = new Repeater();
            externalAccountsRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("ExternalAccounts"));
            var externalVisibilityConverter = (IValueConverter)ProvideMarkupValue(new StaticResourceExtension { Key = "InverseBoolConverter" }, typeof(BindingExtension).GetRuntimeProperty("Converter"), externalAccountsRepeater, accountsLayout, contentLayout, scrollView, rootLayout, this);
            externalAccountsRepeater.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: externalVisibilityConverter));

            var externalSeparatorTemplate = new DataTemplate();
            var externalSeparatorLoader = new ExternalSeparatorTemplateLoader();
            externalSeparatorLoader.parentValues = new object[] { externalSeparatorTemplate, externalAccountsRepeater, accountsLayout, contentLayout, scrollView, rootLayout, this };
            externalSeparatorLoader.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)externalSeparatorTemplate).LoadTemplate = new Func<object>(externalSeparatorLoader.LoadDataTemplate);
            externalAccountsRepeater.SetValue(Repeater.SeparatorProperty, externalSeparatorTemplate);

            var externalItemTemplate = new DataTemplate();
            var externalItemLoader = new ExternalItemTemplateLoader();
            externalItemLoader.parentValues = new object[] { externalItemTemplate, externalAccountsRepeater, accountsLayout, contentLayout, scrollView, rootLayout, this };
            externalItemLoader.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)externalItemTemplate).LoadTemplate = new Func<object>(externalItemLoader.LoadDataTemplate);
            externalAccountsRepeater.SetValue(Repeater.ItemTemplateProperty, externalItemTemplate);
            accountsLayout.Children.Add(externalAccountsRepeater);

            contentLayout.Children.Add(accountsLayout);
            scrollView.Content = contentLayout;
            rootLayout.Children.Add(scrollView);
            SetValue(ContentPage.ContentProperty, rootLayout);
        }

        private object ProvideMarkupValue(IMarkupExtension extension, object targetProperty, params object[] objectAndParents)
        {
            var serviceProvider = new XamlServiceProvider();
            var valueTarget = new SimpleValueTargetProvider(objectAndParents, targetProperty, global::Xamarin.Forms.Internals.NameScope.GetNameScope(this));
            serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
            serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
            return extension.ProvideValue(serviceProvider);
        }
    }
}
