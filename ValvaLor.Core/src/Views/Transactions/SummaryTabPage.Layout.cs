/*
 * Builds an account summary tab in code. It shows a spinning loading image while SummaryTask is
 * not completed and the summary once it is. The summary holds the posted balance and three pending
 * totals in a three-column grid, followed by a perks repeater and an APY note that hides when its
 * text is null or empty. Each balance row comes from the Create helpers: icon in column 0, name in
 * column 1, amount in column 2, and a description on the row below spanning the last two columns.
 * Styles and converters resolve through FindResource, so page keys must be added before their
 * first lookup.
 */
namespace ValvaLor.Core.Views.Transactions
{
	using ValvaLor.Core.Behaviors;
	using ValvaLor.Core.Controls;
	using ValvaLor.Core.Converters;
	using ValvaLor.Core.Effects;
	using MvvmCross.Forms.Bindings;
	using ViewModels.Transactions;
	using Xamarin.Forms;
	using Xamarin.Forms.Internals;
	using Xamarin.Forms.Xaml;
	using Xamarin.Forms.Xaml.Internals;

	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SummaryTabPage : TabbedContentView<SummaryTabViewModel>
    {
		/// <summary>
		/// Page-local resources are added before anything looks them up, because FindResource
		/// checks this dictionary first and IconStyle and PendingDetailStyle exist only here.
		/// </summary>
		void InitializeComponent()
		{
			var iconStyle = new Style(typeof(Image));
			iconStyle.Setters.Add(new Setter { Property = Image.SourceProperty, Value = Xamarin.Forms.ImageSource.FromFile("IconInfoSmallBlack") });

			Resources = new ResourceDictionary();
			Resources.Add("IconStyle", iconStyle);

			var pendingDetailStyle = new Style(typeof(Label)) { BasedOn = (Style)FindResource("DetailStyle") };
			pendingDetailStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Grey") });
			pendingDetailStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
			Resources.Add("PendingDetailStyle", pendingDetailStyle);
			Resources.Add("ToMoneyConverter", new ToMoneyValueConverter());
			Resources.Add("IsNullOrEmpty", new IsNullOrEmptyConverter());
			Resources.Add("HtmlLabelConverter", new HtmlLabelConverter());
			Resources.Add("ToPendingMoney", new ToPendingMoneyValueConverter());

			Style = (Style)FindResource("TransparentBackgroundStyle");
			SetValue(MvxLangProperty, "SummaryTabViewModel|Title");

			var rootGrid = new Grid
			{
				Margin = new Thickness(0, 7, 0, 8),
				BackgroundColor = (Color)FindResource("White")
			};

			var scrollView = new ScrollView
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
				VerticalScrollBarVisibility = ScrollBarVisibility.Never
			};

			var contentLayout = new StackLayout
			{
				Margin = new Thickness(24, 24, 24, 24),
				BackgroundColor = (Color)FindResource("White"),
				Spacing = 16,
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Start
			};

			var loadingLayout = new StackLayout
			{
				HorizontalOptions = LayoutOptions.Fill,
				Padding = new Thickness(0, 25, 0, 25),
				VerticalOptions = LayoutOptions.Start
			};
			loadingLayout.SetBinding(VisualElement.IsVisibleProperty, "SummaryTask.IsNotCompleted");

			var loadingImage = new Image
			{
				Source = Xamarin.Forms.ImageSource.FromFile("IconLoadingMagenta"),
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			loadingImage.Behaviors.Add(new SpinAnimation());
			loadingLayout.Children.Add(loadingImage);
			contentLayout.Children.Add(loadingLayout);

			var summaryLayout = new StackLayout
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Start
			};
			summaryLayout.SetBinding(VisualElement.IsVisibleProperty, "SummaryTask.IsCompleted");

			var titleLabel = new Label();
			titleLabel.Text = Translate("TabTitleSection", titleLabel, Label.TextProperty);
			titleLabel.Style = (Style)FindResource("InfoStyle");
			titleLabel.HorizontalOptions = LayoutOptions.Start;
			titleLabel.AutomationId = "AccountSummaryTitleLabel";
			titleLabel.Effects.Add(new LetterSpacingEffect());
			summaryLayout.Children.Add(titleLabel);

			var balanceGrid = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand };
			for (int i = 0; i < 8; i++)
				balanceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			balanceGrid.Children.Add(CreateIcon(0, "PostedBalanceIcon", "posted"));
			balanceGrid.Children.Add(CreateNameLabel("PostedBalanceLabel", 0, "PostedBalanceLabel", "posted"));
			balanceGrid.Children.Add(CreateAmountLabel("PostedBalance", "ToMoneyConverter", "DetailStyle", 0, "PostedBalanceAmountLabel"));
			balanceGrid.Children.Add(CreateDescriptionLabel("PostedBalanceDescriptionLabel", "IsDescriptionEnabled", 1, 64, "PostedBalanceDescriptionLabel"));

			var dividerView = new ContentView
			{
				Padding = new Thickness(0, 0, 0, 8),
				Content = new Divider()
			};
			Grid.SetRow(dividerView, 2);
			Grid.SetColumnSpan(dividerView, 3);
			balanceGrid.Children.Add(dividerView);

			balanceGrid.Children.Add(CreateIcon(3, "PendingInBalanceIcon", "in"));
			balanceGrid.Children.Add(CreateNameLabel("PendingInBalanceLabel", 3, "PendingInBalanceLabel", "in"));
			balanceGrid.Children.Add(CreateDescriptionLabel("PendingFundsInDescriptionLabel", "IsPendingInDescriptionEnabled", 4, 32, "PendingFundsInDescriptionLabel"));
			balanceGrid.Children.Add(CreateAmountLabel("PendingCredits", "ToPendingMoney", "PendingDetailStyle", 3, "PendingInBalanceAmountLabel"));

			balanceGrid.Children.Add(CreateIcon(5, "PendingHoldBalanceIcon", "hold"));
			balanceGrid.Children.Add(CreateNameLabel("PendingHoldBalanceLabel", 5, "PendingHoldBalanceLabel", "hold"));
			balanceGrid.Children.Add(CreateDescriptionLabel("PendingHoldsDescriptionLabel", "IsPendingHoldDescriptionEnabled", 6, 32, "PendingHoldsDescriptionLabel"));
			balanceGrid.Children.Add(CreateAmountLabel("PendingTransferHolds", "ToPendingMoney", "PendingDetailStyle", 5, "PendingHoldBalanceAmountLabel"));

			balanceGrid.Children.Add(CreateIcon(7, "PendingCardTransactionsIcon", "card"));
			balanceGrid.Children.Add(CreateNameLabel("PendingCardTransactionsLabel", 7, "PendingCardTransactionsBalanceLabel", "card"));
			balanceGrid.Children.Add(CreateDescriptionLabel("PendingCardDescriptionLabel", "IsPendingCardDescriptionEnabled", 8, 32, "PendingCardDescriptionLabel"));
			balanceGrid.Children.Add(CreateAmountLabel("PendingDebits", "ToPendingMoney", "PendingDetailStyle", 7, "PendingCardAmountLabel"));

			summaryLayout.Children.Add(balanceGrid);

			var perksLabel = new Label();
			perksLabel.Text = Translate("PerkLabel", perksLabel, Label.TextProperty);
			perksLabel.Style = (Style)FindResource("InfoStyle");
			perksLabel.Margin = new Thickness(0, 2, 0, 0);
			perksLabel.HorizontalOptions = LayoutOptions.Start;
			perksLabel.AutomationId = "PerksLabel";
			summaryLayout.Children.Add(perksLabel);

			var perksRepeater = new Repeater { HorizontalOptions = LayoutOptions.FillAndExpand };
			perksRepeater.SetBinding(Repeater.ItemsSourceProperty, "Perks");
			var perkTemplate = new DataTemplate();
			var perkTemplateLoader = new PerkTemplateLoader
			{
				parentValues = new object[] { perkTemplate, perksRepeater, summaryLayout, contentLayout, scrollView, rootGrid, this },
				root = this
			};
			((IDataTemplate)perkTemplate).LoadTemplate = perkTemplateLoader.LoadDataTemplate;
			perksRepeater.SetValue(Repeater.ItemTemplateProperty, perkTemplate);
			summaryLayout.Children.Add(perksRepeater);

			var apyDetailsGrid = new Grid();

			var apyDetailsLabel = new Label
			{
				FontFamily = (string)FindResource("SecondaryFontBold"),
				FontAttributes = FontAttributes.Bold,
				FontSize = 11,
				Margin = new Thickness(0, -12, 0, 4),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = (Color)FindResource("Grey"),
				LineBreakMode = LineBreakMode.WordWrap,
				AutomationId = "APYDetailsLabel"
			};
			apyDetailsLabel.SetBinding(Label.FormattedTextProperty, new Binding("APYDetails", BindingMode.OneTime, (IValueConverter)FindResource("HtmlLabelConverter")));
			apyDetailsLabel.Effects.Add(new LabelWordWrapEffect());

			var apyDetailsTap = new TapGestureRecognizer();
			apyDetailsTap.SetBinding(TapGestureRecognizer.CommandProperty, "APYDetailsCommand");
			apyDetailsLabel.GestureRecognizers.Add(apyDetailsTap);

			var emptyApyDetailsTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("APYDetails", converter: (IValueConverter)FindResource("IsNullOrEmpty")),
				Value = "True"
			};
			emptyApyDetailsTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
			apyDetailsLabel.Triggers.Add(emptyApyDetailsTrigger);

			apyDetailsGrid.Children.Add(apyDetailsLabel);
			summaryLayout.Children.Add(apyDetailsGrid);

			contentLayout.Children.Add(summaryLayout);
			scrollView.Content = contentLayout;
			rootGrid.Children.Add(scrollView);
			SetValue(ContentView.ContentProperty, rootGrid);
		}

		/// <summary>
		/// IconStyle supplies the image source, so every row shows the same info icon. Only the tap
		/// parameter, such as "posted" or "hold", differs between rows.
		/// </summary>
		Image CreateIcon(int row, string automationId, string descriptionParameter)
		{
			var icon = new Image
			{
				Style = (Style)FindResource("IconStyle"),
				AutomationId = automationId
			};
			Grid.SetColumn(icon, 0);
			Grid.SetRow(icon, row);
			icon.GestureRecognizers.Add(CreateDescriptionTap(descriptionParameter));
			return icon;
		}

		/// <summary>
		/// Gets the same tap parameter as the icon in its row, so tapping either one asks
		/// ShowDescriptionCommand for the same description.
		/// </summary>
		Label CreateNameLabel(string textSource, int row, string automationId, string descriptionParameter)
		{
			var label = new Label();
			label.Text = Translate(textSource, label, Label.TextProperty);
			label.Style = (Style)FindResource("NameStyle");
			Grid.SetRow(label, row);
			Grid.SetColumn(label, 1);
			label.AutomationId = automationId;
			label.GestureRecognizers.Add(CreateDescriptionTap(descriptionParameter));
			return label;
		}

		/// <summary>
		/// The converter key picks the formatting. The posted balance uses ToMoneyConverter with
		/// DetailStyle, while the pending rows use ToPendingMoney with PendingDetailStyle, which
		/// adds grey text and end alignment.
		/// </summary>
		Label CreateAmountLabel(string path, string converterKey, string styleKey, int row, string automationId)
		{
			var label = new Label();
			label.SetBinding(Label.TextProperty, new Binding(path, converter: (IValueConverter)FindResource(converterKey)));
			label.Style = (Style)FindResource(styleKey);
			Grid.SetColumn(label, 2);
			Grid.SetRow(label, row);
			label.HorizontalOptions = LayoutOptions.End;
			label.HorizontalTextAlignment = TextAlignment.End;
			label.AutomationId = automationId;
			return label;
		}

		/// <summary>
		/// The description spans the name and amount columns, and its right margin keeps it clear
		/// of the amount.
		/// </summary>
		Label CreateDescriptionLabel(string textSource, string isVisiblePath, int row, double rightMargin, string automationId)
		{
			var label = new Label();
			label.Text = Translate(textSource, label, Label.TextProperty);
			label.Style = (Style)FindResource("DescriptionLabelStyle");
			// Each description shows only while its own flag path is true, for example
			// IsPendingInDescriptionEnabled.
			label.SetBinding(VisualElement.IsVisibleProperty, isVisiblePath);
			Grid.SetColumn(label, 1);
			Grid.SetRow(label, row);
			Grid.SetColumnSpan(label, 2);
			// The callers pass 64 for the posted description and 32 for the pending ones.
			label.Margin = new Thickness(0, 0, rightMargin, 16);
			label.AutomationId = automationId;
			return label;
		}

		/// <summary>
		/// Each call creates a separate recognizer, so the icon and the name label never share one
		/// instance.
		/// </summary>
		TapGestureRecognizer CreateDescriptionTap(string descriptionParameter)
		{
			// The parameter string tells the shared ShowDescriptionCommand which item was tapped.
			// The icon and name label of one row pass the same value.
			var tap = new TapGestureRecognizer { CommandParameter = descriptionParameter };
			tap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowDescriptionCommand");
			return tap;
		}

		/// <summary>
		/// MvxLang needs the target object and property to attach its language binding. The string
		/// it returns only seeds the text until that binding updates it.
		/// </summary>
		string Translate(string source, BindableObject target, BindableProperty property)
		{
			var serviceProvider = new XamlServiceProvider();
			// Only IProvideValueTarget is registered and no name scope is given. The array lists
			// the target first, with the page as the root.
			serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { target, this }, property, null));
			// The cast calls ProvideValue through the IMarkupExtension interface.
			return (string)((IMarkupExtension)new MvxLang { Source = source }).ProvideValue(serviceProvider);
		}

		/// <summary>
		/// Looks in the page's own resources first, then the application's. The application indexer
		/// throws if the key is absent there too, so every key must exist in one of the two.
		/// </summary>
		object FindResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}
    }
}
