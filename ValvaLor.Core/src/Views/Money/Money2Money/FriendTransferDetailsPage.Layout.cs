/*
 * Builds the friend-transfer details page in code, much as the XAML loader would. It registers a
 * money converter and two label styles in the page resources, then creates a header, a summary
 * with title, subtitle and amount, and rows for date, sender, destination and note. The amount
 * turns green for received transfers. Localized text and accessibility descriptions come from
 * markup extensions run through ProvideValue with the element chain, and shared styles and colors
 * come through FindResource. The note row and its divider are shown only when the note is not
 * empty.
 */
#pragma warning disable CS0108, CS0219, CS1591, CS8669, RESX_CONTENT
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Bindings;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;
using IsNotNullOrEmptyConverter = Xamarin.CommunityToolkit.Converters.IsNotNullOrEmptyConverter;
#nullable disable
namespace ValvaLor.Core.Views.Money.Money2Money {
	public partial class FriendTransferDetailsPage : global::MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.Money.Money2Money.FriendTransferDetailsViewModel> {
		/// <summary>
		/// Set to the page itself at the start of InitializeComponent.
		/// </summary>
		private FriendTransferDetailsPage @this;

		/// <summary>
		/// Styles are registered before any label looks them up.
		/// </summary>
		private void InitializeComponent() {
			@this = this;

			var resources = new ResourceDictionary();
			Resources = resources;
			resources.Add("ToMoneyValueConverter", new ToMoneyValueConverter());

			var columnLabelStyle = new Style(typeof(Label));
			columnLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
			columnLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Black });
			columnLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("PrimaryFontBolder") });
			columnLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
			columnLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
			columnLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
			resources.Add("ColumnLabelStyle", columnLabelStyle);

			var columnValueStyle = new Style(typeof(Label));
			columnValueStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
			columnValueStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Black });
			columnValueStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("PrimaryFontNormal") });
			columnValueStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
			columnValueStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
			columnValueStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand });
			resources.Add("ColumnValueStyle", columnValueStyle);

			Style = (Style)FindResource("ContentBackgroundStyle");
			NavigationPage.SetHasNavigationBar(this, false);

			var root = new StackLayout();
			root.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.BottomMargin);
			root.Effects.Add(new SafeAreaInsetEffect());

			var header = new NavigationHeader();
			header.Title = (string)ProvideValue(new MvxLang { Source = "Title" }, NavigationHeader.TitleProperty, header, root, this);
			header.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
			header.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
			root.Children.Add(header);

			var scrollView = new ScrollView { Padding = new Thickness(24d, 0d) };
			var content = new StackLayout { Spacing = 24d };

			var summary = new StackLayout();
			summary.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideValue(
				new A11yText { Values = "Source.TransferTitle | TransferSubtitle | Source.FriendTransfer.Amount" },
				SemanticEffect.DescriptionProperty, summary, content, scrollView, root, this));

			var titleLabel = new Label();
			titleLabel.SetBinding(Label.TextProperty, new Binding("TransferTitle"));
			titleLabel.HorizontalTextAlignment = TextAlignment.Center;
			titleLabel.Style = (Style)FindResource("Heading2aDarkLabelStyle");
			titleLabel.AutomationId = "TransferTitle";
			summary.Children.Add(titleLabel);

			var subtitleLabel = new Label();
			subtitleLabel.Text = (string)ProvideValue(new MvxLang { Source = "TransferSubtitle" }, Label.TextProperty, subtitleLabel, summary, content, scrollView, root, this);
			subtitleLabel.FontSize = 12d;
			subtitleLabel.TextColor = (Color)FindResource("Grey");
			subtitleLabel.FontFamily = (string)FindResource("PrimaryFontBolder");
			subtitleLabel.HorizontalTextAlignment = TextAlignment.Center;
			subtitleLabel.SetValue(AttachedProperties.LetterSpacingProperty, 0.1m);
			subtitleLabel.AutomationId = "TransferSubtitle";
			subtitleLabel.Effects.Add(new LetterSpacingEffect());
			summary.Children.Add(subtitleLabel);

			var amountLabel = new Label();
			amountLabel.SetBinding(Label.TextProperty, new Binding("FriendTransfer.Amount", converter: (IValueConverter)FindResource("ToMoneyValueConverter")));
			amountLabel.Margin = new Thickness(0d, 12d, 0d, 0d);
			amountLabel.HorizontalTextAlignment = TextAlignment.Center;
			amountLabel.AutomationId = "TransactionAmount";
			amountLabel.Style = (Style)FindResource("Heading0DarkLabelStyle");
			var receivedTrigger = new DataTrigger(typeof(Label)) {
				Binding = new Binding("FriendTransfer.TransferType"),
				Value = FriendTransferType.Received
			};
			receivedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Green") });
			amountLabel.Triggers.Add(receivedTrigger);
			summary.Children.Add(amountLabel);
			content.Children.Add(summary);

			var summaryDivider = new Divider { DividerColor = (Color)FindResource("LightGrey") };
			content.Children.Add(summaryDivider);

			var dateRow = new StackLayout { Orientation = StackOrientation.Horizontal };
			dateRow.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideValue(
				new A11yText { Values = "DateLabel | Source.DateValue" },
				SemanticEffect.DescriptionProperty, dateRow, content, scrollView, root, this));
			var dateLabel = new Label { Style = columnLabelStyle, AutomationId = "DateLabel" };
			dateLabel.Text = (string)ProvideValue(new MvxLang { Source = "DateLabel" }, Label.TextProperty, dateLabel, dateRow, content, scrollView, root, this);
			dateRow.Children.Add(dateLabel);
			var dateValue = new Label { Style = columnValueStyle, AutomationId = "DateValue" };
			dateValue.SetBinding(Label.TextProperty, new Binding("DateValue"));
			dateRow.Children.Add(dateValue);
			content.Children.Add(dateRow);

			var fromRow = new StackLayout { Orientation = StackOrientation.Horizontal };
			fromRow.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideValue(
				new A11yText { Values = "FromLabel | Source.FromValue" },
				SemanticEffect.DescriptionProperty, fromRow, content, scrollView, root, this));
			var fromLabel = new Label { Style = columnLabelStyle, AutomationId = "FromLabel" };
			fromLabel.Text = (string)ProvideValue(new MvxLang { Source = "FromLabel" }, Label.TextProperty, fromLabel, fromRow, content, scrollView, root, this);
			fromRow.Children.Add(fromLabel);
			var fromValue = new Label { Style = columnValueStyle, AutomationId = "FromValue" };
			fromValue.SetBinding(Label.TextProperty, new Binding("FromValue"));
			fromRow.Children.Add(fromValue);
			content.Children.Add(fromRow);

			var destinationRow = new StackLayout { Orientation = StackOrientation.Horizontal };
			destinationRow.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideValue(
				new A11yText { Values = "DestinationLabel | Source.DestinationValue" },
				SemanticEffect.DescriptionProperty, destinationRow, content, scrollView, root, this));
			var destinationLabel = new Label { Style = columnLabelStyle, AutomationId = "DestinationLabel" };
			destinationLabel.Text = (string)ProvideValue(new MvxLang { Source = "DestinationLabel" }, Label.TextProperty, destinationLabel, destinationRow, content, scrollView, root, this);
			destinationRow.Children.Add(destinationLabel);
			var destinationValue = new Label { Style = columnValueStyle, AutomationId = "DestinationValue" };
			destinationValue.SetBinding(Label.TextProperty, new Binding("DestinationValue"));
			destinationRow.Children.Add(destinationValue);
			content.Children.Add(destinationRow);

			var noteDivider = new Divider { DividerColor = (Color)FindResource("LightGrey") };
			noteDivider.SetBinding(VisualElement.IsVisibleProperty, new Binding("FriendTransfer.Note", converter: new IsNotNullOrEmptyConverter()));
			content.Children.Add(noteDivider);

			var noteRow = new StackLayout();
			noteRow.SetBinding(VisualElement.IsVisibleProperty, new Binding("FriendTransfer.Note", converter: new IsNotNullOrEmptyConverter()));
			noteRow.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideValue(
				new A11yText { Values = "NoteLabel | Source.FriendTransfer.Note" },
				SemanticEffect.DescriptionProperty, noteRow, content, scrollView, root, this));
			var noteLabel = new Label { Style = columnLabelStyle, AutomationId = "NoteLabel" };
			noteLabel.Text = (string)ProvideValue(new MvxLang { Source = "NoteLabel" }, Label.TextProperty, noteLabel, noteRow, content, scrollView, root, this);
			noteRow.Children.Add(noteLabel);
			var noteValue = new Label {
				Style = columnValueStyle,
				HorizontalOptions = LayoutOptions.Start,
				HorizontalTextAlignment = TextAlignment.Start,
				AutomationId = "NoteValue"
			};
			noteValue.SetBinding(Label.TextProperty, new Binding("FriendTransfer.Note"));
			noteRow.Children.Add(noteValue);
			content.Children.Add(noteRow);

			scrollView.Content = content;
			root.Children.Add(scrollView);
			Content = root;
		}

		/// <summary>
		/// Page resources are checked first so keys added here override application-wide ones; a
		/// key missing from both throws.
		/// </summary>
		private object FindResource(string key) {
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}

		/// <summary>
		/// Hands the markup extension the target property and the chain of target object then its
		/// parents, nearest first, as the XAML loader would; the bindings and localized strings it
		/// returns depend on that chain to find their source.
		/// </summary>
		private static object ProvideValue(IMarkupExtension extension, object targetProperty, params object[] objectAndParents) {
			// Only IProvideValueTarget and IReferenceProvider are registered, and the same target
			// provider, built from the element chain, serves both.
			var serviceProvider = new XamlServiceProvider();
			var valueTarget = new SimpleValueTargetProvider(objectAndParents, targetProperty, null);
			serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
			serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
			// Callers cast the result to string for MvxLang and to BindingBase for A11yText, so
			// the extension must return that type.
			return extension.ProvideValue(serviceProvider);
		}
	}
}
#pragma warning restore CS0108, CS0219, CS1591, CS8669, RESX_CONTENT
