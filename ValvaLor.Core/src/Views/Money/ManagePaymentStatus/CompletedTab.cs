/*
 * Builds the completed-payments tab in code as one vertical layout: an instruction label, an
 * empty-state header and message, a skeleton placeholder shown while IsBusy is true, and a
 * grouped, pull-to-refresh transaction list hidden while busy. Each view binds to view model
 * properties such as IsEmpty, SelectedAccountTransactions and IsRefreshing. Tapping an item runs
 * ShowTransactionDetailsCommand. Styles and converters are resolved through GetStaticResource once
 * the styles dictionary is loaded. Label texts come from Translate.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Deprecated;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using MvvmCross.Forms.Bindings;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;
using IosListView = Xamarin.Forms.PlatformConfiguration.iOSSpecific.ListView;
using IosSeparatorStyle = Xamarin.Forms.PlatformConfiguration.iOSSpecific.SeparatorStyle;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    public partial class CompletedTab : TabbedContentView<CompletedTabViewModel>
    {
        /// <summary>
        /// Builds the tab in code. Resources must be assigned before any GetStaticResource call,
        /// because the lookup checks this view's dictionary before the application's.
        /// </summary>
        private void InitializeComponent()
        {
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId == null)
                StyleId = "this";
            this.@this = this;

            var resources = new ResourceDictionary();
            Resources = resources;
            resources.SetAndLoadSource(
                new Uri("ManagePaymentStatusStyles.xaml;assembly=ValvaLor.Core", UriKind.RelativeOrAbsolute),
                "src/Views/Money/ManagePaymentStatus/ManagePaymentStatusStyles.xaml",
                typeof(CompletedTab).GetTypeInfo().Assembly,
                new XmlLineInfo(22, 29));
            SetValue(MvxLangProperty, "CompletedTabViewModel|CompletedTabTitle");
            Resources = resources;

            var rootLayout = new StackLayout();
            rootLayout.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsBusy", converter: (IValueConverter)GetStaticResource("NotNullConverter")));

            var instructionsLabel = new Label();
            instructionsLabel.Margin = new Thickness(24, 24, 24, 14);
            instructionsLabel.Text = Translate("TabInstructions",
                new object[] { instructionsLabel, rootLayout, this }, Label.TextProperty, nameScope);
            instructionsLabel.Style = (Style)GetStaticResource("LocalListInstructionStyle");
            instructionsLabel.AutomationId = "PaymentInstructionsLabel";
            rootLayout.Children.Add(instructionsLabel);

            var emptyLayout = new StackLayout();
            emptyLayout.Spacing = 16;
            emptyLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmpty"));

            var headerFrame = new Frame();
            headerFrame.Style = (Style)GetStaticResource("HeaderFramePaymentStyle");

            var headingLabel = new Label();
            headingLabel.SetBinding(Label.TextProperty, new Binding("TodayText", BindingMode.OneWay));
            headingLabel.Margin = new Thickness(24, 0, 24, 0);
            headingLabel.Style = (Style)GetStaticResource("HeadingLabelPaymentStyle");
            headingLabel.VerticalOptions = LayoutOptions.Center;
            headingLabel.AutomationId = "PaymentDetailTitleLabel";
            headingLabel.Effects.Add(new LetterSpacingEffect());
            headerFrame.Content = headingLabel;
            emptyLayout.Children.Add(headerFrame);

            var emptyLabel = new Label();
            emptyLabel.Text = Translate("EmptyLabel",
                new object[] { emptyLabel, emptyLayout, rootLayout, this }, Label.TextProperty, nameScope);
            emptyLabel.Style = (Style)GetStaticResource("OverlayContentLabelStyle");
            emptyLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
            emptyLabel.HorizontalTextAlignment = TextAlignment.Center;
            emptyLayout.Children.Add(emptyLabel);
            rootLayout.Children.Add(emptyLayout);

            var skeleton = new SkeletonLoadListViewBlock();
            skeleton.SetValue(SkeletonLoadListViewBlock.RepeatCountProperty, 8);
            skeleton.Margin = new Thickness(24, 0, 24, 0);
            skeleton.SetValue(SkeletonLoadListViewBlock.TopLineWidthPercentProperty, 0.7f);
            skeleton.SetValue(SkeletonLoadListViewBlock.SecondLineWidthPercentProperty, 0.4f);
            skeleton.SetValue(Xamarin.Forms.Layout.IsClippedToBoundsProperty, true);
            skeleton.SetValue(SkeletonLoadListViewBlock.IncludeRightSideBlockProperty, true);
            skeleton.SetValue(SkeletonLoadListViewBlock.RightSideWidthPercentProperty, 0.2f);
            skeleton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            rootLayout.Children.Add(skeleton);

            var transactionList = new NoSelectionList();
            transactionList.Margin = new Thickness(0);
            transactionList.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsBusy", converter: (IValueConverter)GetStaticResource("InverseBoolConverter")));
            transactionList.HorizontalOptions = LayoutOptions.FillAndExpand;
            transactionList.VerticalOptions = LayoutOptions.FillAndExpand;
            transactionList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("SelectedAccountTransactions"));
            transactionList.IsGroupingEnabled = true;
            transactionList.GroupDisplayBinding = new Binding("Title");
            transactionList.SeparatorColor = (Color)GetStaticResource("LightGrey");
            transactionList.HasUnevenRows = true;
            transactionList.SetValue(IosListView.SeparatorStyleProperty, IosSeparatorStyle.FullWidth);
            transactionList.IsPullToRefreshEnabled = true;
            transactionList.BackgroundColor = (Color)GetStaticResource("White");
            transactionList.SetBinding(ListView.IsRefreshingProperty, new Binding("IsRefreshing"));
            transactionList.SetBinding(ListView.RefreshCommandProperty, new Binding("RefreshTransactionsCommand"));
            transactionList.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.BottomPadding);
            transactionList.Effects.Add(new SafeAreaInsetEffect());

            var itemTappedBehavior = new EventToCommandBehavior();
            itemTappedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty,
                new Binding("ShowTransactionDetailsCommand", BindingMode.OneWay));
            itemTappedBehavior.EventArgsConverter = (IValueConverter)GetStaticResource("ItemTappedConverter");
            transactionList.Behaviors.Add(itemTappedBehavior);

            var groupHeaderTemplate = new DataTemplate();
            var groupHeaderLoader = new GroupHeaderTemplateLoader();
            groupHeaderLoader.parentValues = new object[] { groupHeaderTemplate, transactionList, rootLayout, this };
            groupHeaderLoader.root = this;
            ((IDataTemplate)groupHeaderTemplate).LoadTemplate = groupHeaderLoader.LoadDataTemplate;
            transactionList.GroupHeaderTemplate = groupHeaderTemplate;

            var itemTemplate = new DataTemplate();
            var itemLoader = new TransactionItemTemplateLoader();
            itemLoader.parentValues = new object[] { itemTemplate, transactionList, rootLayout, this };
            itemLoader.root = this;
            ((IDataTemplate)itemTemplate).LoadTemplate = itemLoader.LoadDataTemplate;
            transactionList.ItemTemplate = itemTemplate;

            var footer = new BoxView();
            footer.HeightRequest = 30;
            AutomationProperties.SetIsInAccessibleTree(footer, false);
            footer.AutomationId = "Footer";
            transactionList.Footer = footer;
            rootLayout.Children.Add(transactionList);

            Content = rootLayout;
        }

        /// <summary>
        /// Looks up this view's resources first, then the application's. A missing key throws
        /// KeyNotFoundException, so a misspelled style or converter name fails while the tab is
        /// being built.
        /// </summary>
        private object GetStaticResource(string key)
        {
            // When a key exists both in the loaded styles and in the application, the view's entry
            // is returned.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // With no running application this check is skipped, so the key falls through to the
            // exception.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        /// <summary>
        /// Resolves an MvxLang text key through a XAML service provider, because the extension
        /// reads its target element and parent chain from IProvideValueTarget.
        /// </summary>
        private static string Translate(string source, object[] objectAndParents, BindableProperty targetProperty, INameScope nameScope)
        {
            // One provider serves both services. The array lists the target element first and this
            // view last.
            var valueTargetProvider = new SimpleValueTargetProvider(objectAndParents, targetProperty, nameScope);
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
            serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
            var extension = new MvxLang();
            extension.Source = source;
            // A non-string result throws InvalidCastException here.
            return (string)extension.ProvideValue(serviceProvider);
        }
    }
}
