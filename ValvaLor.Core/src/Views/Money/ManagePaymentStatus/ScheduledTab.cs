/*
 * Builds, in code, a tab that shows payment instructions, an empty-state header and message, a
 * skeleton placeholder while busy, and a grouped, pull-to-refresh transaction list bound to
 * ScheduledTabViewModel. The constructor runs InitializeComponent, which loads a style dictionary
 * before FindResource resolves styles and converters. Translate feeds localized label text through
 * MvxLang.
 */
namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
	using System;
	using System.Reflection;

	using MvvmCross;
	using MvvmCross.Forms.Bindings;

	using Xamarin.Forms;
	using Xamarin.Forms.Internals;
	using Xamarin.Forms.Xaml;
	using Xamarin.Forms.Xaml.Internals;

	using ValvaLor.Api.Enums;
	using ValvaLor.Core.Behaviors;
	using ValvaLor.Core.Controls;
	using ValvaLor.Core.Controls.Deprecated;
	using ValvaLor.Core.Effects;
	using ValvaLor.Core.Helpers;
	using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;

	using iOSSpecific = Xamarin.Forms.PlatformConfiguration.iOSSpecific;

	public partial class ScheduledTab : TabbedContentView<ScheduledTabViewModel>
	{
		public ScheduledTab()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Resources are loaded before any FindResource call below, since styles and converters
		/// come from that dictionary.
		/// </summary>
		private void InitializeComponent()
		{
			@this = this;

			var resources = new ResourceDictionary();
			resources.SetAndLoadSource(
				new Uri("ManagePaymentStatusStyles.xaml;assembly=ValvaLor.Core", UriKind.RelativeOrAbsolute),
				"src/Views/Money/ManagePaymentStatus/ManagePaymentStatusStyles.xaml",
				typeof(ScheduledTab).GetTypeInfo().Assembly,
				new XmlLineInfo());
			Resources = resources;
			SetValue(MvxLangProperty, "ScheduledTabViewModel|ScheduledTabTitle");

			var layout = new StackLayout();

			var instructionsLabel = new Label { Margin = new Thickness(24, 24, 24, 14) };
			instructionsLabel.Text = Translate("TabInstructions", instructionsLabel, layout);
			instructionsLabel.Style = (Style)FindResource("LocalListInstructionStyle");
			instructionsLabel.AutomationId = "PaymentInstructionsLabel";
			layout.Children.Add(instructionsLabel);

			var emptyLayout = new StackLayout { Spacing = 16 };
			emptyLayout.SetBinding(VisualElement.IsVisibleProperty, "IsEmpty");

			var headerFrame = new Frame();
			headerFrame.Style = (Style)FindResource("HeaderFramePaymentStyle");

			var todayLabel = new Label();
			todayLabel.SetBinding(Label.TextProperty, "TodayText");
			todayLabel.Margin = new Thickness(24, 0, 24, 0);
			todayLabel.Style = (Style)FindResource("HeadingLabelPaymentStyle");
			todayLabel.VerticalOptions = LayoutOptions.Center;
			todayLabel.AutomationId = "PaymentDetailTitleLabel";
			todayLabel.Effects.Add(new LetterSpacingEffect());
			headerFrame.Content = todayLabel;
			emptyLayout.Children.Add(headerFrame);

			var emptyLabel = new Label();
			emptyLabel.Text = Translate("EmptyLabel", emptyLabel, emptyLayout, layout);
			emptyLabel.Style = (Style)FindResource("OverlayContentLabelStyle");
			emptyLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
			emptyLabel.HorizontalTextAlignment = TextAlignment.Center;
			emptyLayout.Children.Add(emptyLabel);
			layout.Children.Add(emptyLayout);

			var skeleton = new SkeletonLoadListViewBlock();
			skeleton.SetValue(SkeletonLoadListViewBlock.RepeatCountProperty, 8);
			skeleton.SetValue(View.MarginProperty, new Thickness(24, 0, 24, 0));
			skeleton.SetValue(SkeletonLoadListViewBlock.TopLineWidthPercentProperty, 0.7f);
			skeleton.SetValue(SkeletonLoadListViewBlock.SecondLineWidthPercentProperty, 0.4f);
			skeleton.SetValue(SkeletonLoadListViewBlock.IncludeRightSideBlockProperty, true);
			skeleton.SetValue(SkeletonLoadListViewBlock.RightSideWidthPercentProperty, 0.2f);
			skeleton.SetValue(Xamarin.Forms.Layout.IsClippedToBoundsProperty, true);
			skeleton.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
			layout.Children.Add(skeleton);

			var transactionsList = new NoSelectionList();
			transactionsList.SetBinding(ListView.ItemsSourceProperty, "SelectedAccountTransactions");
			transactionsList.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: (IValueConverter)FindResource("InverseBoolConverter")));
			transactionsList.IsGroupingEnabled = true;
			transactionsList.VerticalOptions = LayoutOptions.FillAndExpand;
			transactionsList.GroupDisplayBinding = new Binding("Title");
			transactionsList.SeparatorColor = (Color)FindResource("LightGrey");
			transactionsList.HasUnevenRows = true;
			transactionsList.IsPullToRefreshEnabled = true;
			transactionsList.SetValue(iOSSpecific.ListView.SeparatorStyleProperty, iOSSpecific.SeparatorStyle.FullWidth);
			transactionsList.BackgroundColor = (Color)FindResource("White");
			transactionsList.SetBinding(ListView.IsRefreshingProperty, "IsRefreshing");
			transactionsList.SetBinding(ListView.RefreshCommandProperty, "RefreshTransactionsCommand");
			transactionsList.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.BottomPadding);
			transactionsList.Effects.Add(new SafeAreaInsetEffect());

			var itemTappedBehavior = new EventToCommandBehavior();
			itemTappedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
			itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "ShowTransactionDetailsCommand");
			itemTappedBehavior.EventArgsConverter = (IValueConverter)FindResource("ItemTappedConverter");
			transactionsList.Behaviors.Add(itemTappedBehavior);

			transactionsList.GroupHeaderTemplate = new DataTemplate(LoadGroupHeaderTemplate);
			transactionsList.ItemTemplate = new DataTemplate(LoadDataTemplate);

			var footer = new BoxView { HeightRequest = 30 };
			AutomationProperties.SetIsInAccessibleTree(footer, false);
			footer.AutomationId = "Footer";
			transactionsList.Footer = footer;
			layout.Children.Add(transactionsList);

			Content = layout;
		}

		/// <summary>
		/// Passes the element and its parent chain, then this view, as the provide-value targets,
		/// so MvxLang can resolve the binding context up the same chain XAML would supply.
		/// </summary>
		private string Translate(string source, params object[] objectAndParents)
		{
			// One extra slot puts this view last, after the element and its parents;
			// Translate("EmptyLabel", emptyLabel, emptyLayout, layout) gives four targets ending
			// with this view.
			var targets = new object[objectAndParents.Length + 1];
			objectAndParents.CopyTo(targets, 0);
			targets[objectAndParents.Length] = this;

			var serviceProvider = new XamlServiceProvider();
			// Label.TextProperty is the target for every call, since each caller assigns the
			// result to a label's Text.
			serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(targets, Label.TextProperty, NameScope.GetNameScope(this)));

			return (string)new MvxLang { Source = source }.ProvideValue(serviceProvider);
		}

		/// <summary>
		/// Looks in this view's own resources first, then the application's; a key found in neither
		/// makes the application indexer throw.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources.TryGetValue(key, out var value))
			{
				return value;
			}

			return Application.Current.Resources[key];
		}
	}
}
