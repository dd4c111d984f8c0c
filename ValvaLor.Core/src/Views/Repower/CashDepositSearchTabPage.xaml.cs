/*
 * Builds the cash deposit search page entirely in code: a top row with a search icon, a search
 * entry and a clear button, and below it a results area that stacks an overlay (no-results text or
 * a location permission prompt) over the location list, whose rows come from LoadDataTemplate.
 * Bindings to view model properties drive visibility, text and commands. StaticResource and
 * Translate resolve resources and translated strings through ProvideValue. Each constructor builds
 * the tree first and then calls SetBindingContext for the view model type.
 */
#nullable enable
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.ViewModels.Repower;
using MvvmCross;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Effects;
using FFImageLoading.Forms;
using Xamarin.Essentials;
using MvvmCross.Logging;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.Models.Cards;

namespace ValvaLor.Core.Views.Repower
{
    public partial class CashDepositSearchTabPage : TabbedContentView<CashDepositSearchTabViewModel>
    {
        public CashDepositSearchTabPage()
        {
            InitializeComponent();
            this.SetBindingContext<CashDepositSearchTabViewModel>();
        }

        /// <summary>
        /// requestCode is accepted but not used, so this builds the same page as the parameterless
        /// constructor.
        /// </summary>
        public CashDepositSearchTabPage(int? requestCode)
        {
            InitializeComponent();
            this.SetBindingContext<CashDepositSearchTabViewModel>();
        }

        /// <summary>
        /// The converters are created before the Resources dictionary so that the same instances
        /// serve both the StaticResource keys and the bindings below.
        /// </summary>
        private void InitializeComponent()
        {
            var inverseBoolConverter = new InverseBoolConverter();
            var isNotNullOrEmptyConverter = new IsNotNullOrEmptyConverter();
            var notConverter = new NotConverter();

            var nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId == null)
                StyleId = "this";

            Resources = new ResourceDictionary
            {
                { "InverseBoolConverter", inverseBoolConverter },
                { "IsNotNullOrEmptyConverter", isNotNullOrEmptyConverter },
                { "NotConverter", notConverter }
            };

            var noResultsStyle = new Style(typeof(Label));
            noResultsStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = StaticResource("SecondaryFont", noResultsStyle, Label.FontFamilyProperty) });
            noResultsStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
            noResultsStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("Black", noResultsStyle, Label.TextColorProperty) });
            Resources.Add("LocalNoResultsStyle", noResultsStyle);

            SetValue(MvxLangProperty, "CashDepositSearchTabViewModel|Title");

            var grid = new Grid
            {
                Margin = new Thickness(0, 24, 0, 24),
                ColumnSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = 50 },
                    new RowDefinition { Height = GridLength.Star }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = 48 },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 48 }
                }
            };

            var searchIcon = new CachedImage
            {
                Source = Xamarin.Forms.ImageSource.FromFile("IconSearchGrey"),
                BitmapOptimizations = true,
                FadeAnimationEnabled = false,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 20,
                WidthRequest = 18,
                Margin = new Thickness(16, 0, 8, 0),
                HorizontalOptions = LayoutOptions.Center,
                AutomationId = "IconSearchGrey"
            };
            var magentaIconTrigger = new DataTrigger(typeof(CachedImage)) { Binding = new Binding("ShouldShowMagentaIcon"), Value = "True" };
            magentaIconTrigger.Setters.Add(new Setter { Property = CachedImage.SourceProperty, Value = Xamarin.Forms.ImageSource.FromFile("IconSearchMagenta") });
            searchIcon.Triggers.Add(magentaIconTrigger);
            grid.Children.Add(searchIcon);

            var searchField = new Grid();
            Grid.SetColumn(searchField, 1);
            var searchFocusedGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            searchFocusedGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SearchFocusedCommand"));
            searchField.GestureRecognizers.Add(searchFocusedGesture);

            var searchEntry = new EntryComplete
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsTextPredictionEnabled = false,
                IsSpellCheckEnabled = false,
                AutomationId = "EntrySearchText"
            };
            searchEntry.SetBinding(Entry.TextProperty, new Binding("SearchText", BindingMode.TwoWay));
            searchEntry.TextColor = (Color)StaticResource("Black", searchEntry, Entry.TextColorProperty);
            searchEntry.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Search);
            searchEntry.SetBinding(EntryComplete.CommandProperty, new Binding("SearchCommand"));
            searchEntry.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsTyping", converter: notConverter));
            searchEntry.SetBinding(InputView.IsReadOnlyProperty, new Binding("IsTyping", converter: notConverter));
            searchEntry.SetBinding(FocusBehavior.IsFocusedProperty, new Binding("IsTyping", BindingMode.TwoWay));
            searchEntry.SetValue(LineColorBehavior.LineColorProperty, (Color)StaticResource("LightGrey", searchEntry, LineColorBehavior.LineColorProperty));
            searchEntry.Effects.Add(new EntryLineColorEffect());
            searchEntry.Behaviors.Add(new FocusBehavior());
            searchEntry.Behaviors.Add(new iOSAntiScrollBehavior());

            var usingLocationTrigger = new DataTrigger(typeof(EntryComplete)) { Binding = new Binding("IsUsingLocation"), Value = "True" };
            usingLocationTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = StaticResource("Magenta", usingLocationTrigger, Entry.TextColorProperty) });
            usingLocationTrigger.Setters.Add(new Setter { Property = Entry.TextProperty, Value = Translate("AllowedSearchPlaceholder", usingLocationTrigger, Entry.TextProperty) });
            searchEntry.Triggers.Add(usingLocationTrigger);

            var notUsingLocationTrigger = new DataTrigger(typeof(EntryComplete)) { Binding = new Binding("IsUsingLocation"), Value = "False" };
            notUsingLocationTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = StaticResource("Black", notUsingLocationTrigger, Entry.TextColorProperty) });
            searchEntry.Triggers.Add(notUsingLocationTrigger);

            var locationPaneTrigger = new DataTrigger(typeof(EntryComplete)) { Binding = new Binding("MapModel.ShouldShowLocationPane"), Value = "True" };
            locationPaneTrigger.Setters.Add(new Setter { Property = Entry.PlaceholderColorProperty, Value = StaticResource("Grey", locationPaneTrigger, Entry.PlaceholderColorProperty) });
            locationPaneTrigger.Setters.Add(new Setter { Property = Entry.PlaceholderProperty, Value = Translate("DeniedSearchPlaceholder", locationPaneTrigger, Entry.PlaceholderProperty) });
            searchEntry.Triggers.Add(locationPaneTrigger);

            searchField.Children.Add(searchEntry);
            grid.Children.Add(searchField);

            var clearButton = new Grid();
            Grid.SetColumn(clearButton, 2);
            clearButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("SearchText", converter: isNotNullOrEmptyConverter));
            var clearGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            clearGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ClearTextCommand"));
            clearButton.GestureRecognizers.Add(clearGesture);
            clearButton.Children.Add(new CachedImage
            {
                Source = Xamarin.Forms.ImageSource.FromFile("IconCloseGrey"),
                HeightRequest = 16,
                WidthRequest = 16,
                BitmapOptimizations = true,
                FadeAnimationEnabled = false,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(8, 0, 16, 0),
                HorizontalOptions = LayoutOptions.Center,
                AutomationId = "ClearIconImage"
            });
            grid.Children.Add(clearButton);

            var results = new StackLayout { Spacing = 0 };
            Grid.SetRow(results, 1);
            Grid.SetColumnSpan(results, 3);

            var overlay = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 24, 0, 0)
            };
            overlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowOverlay"));
            overlay.SetBinding(VisualElement.InputTransparentProperty, new Binding("ShowOverlay", converter: notConverter));

            var noResultsLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(24, 0, 24, 24),
                HorizontalTextAlignment = TextAlignment.Center,
                Style = noResultsStyle,
                AutomationId = "NoResultsLabel"
            };
            noResultsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ContainsNoResults"));
            noResultsLabel.Text = (string)Translate("NoResultsText", noResultsLabel, Label.TextProperty);
            overlay.Children.Add(noResultsLabel);

            var locationPrompt = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = 24,
                Padding = new Thickness(24, 0, 24, 0)
            };
            locationPrompt.SetBinding(VisualElement.IsVisibleProperty, new Binding("MapModel.HasLocationPermission", converter: notConverter));

            var separator = new BoxView();
            separator.Style = (Style)StaticResource("SeparatorStyle", separator, VisualElement.StyleProperty);
            separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("ContainsNoResults"));
            locationPrompt.Children.Add(separator);

            var explanationLabel = new Label
            {
                Style = noResultsStyle,
                HorizontalTextAlignment = TextAlignment.Center,
                AutomationId = "LocationExplanationLabel"
            };
            explanationLabel.Text = (string)Translate("LocationExplanation", explanationLabel, Label.TextProperty);
            explanationLabel.TextColor = (Color)StaticResource("Black", explanationLabel, Label.TextColorProperty);
            locationPrompt.Children.Add(explanationLabel);

            var locationServicesButton = new Button { AutomationId = "EnableLocationServicesButton" };
            locationServicesButton.Text = (string)Translate("LocationServicesButton", locationServicesButton, Button.TextProperty);
            locationServicesButton.Style = (Style)StaticResource("DefaultButtonStyle", locationServicesButton, VisualElement.StyleProperty);
            locationServicesButton.SetBinding(Button.CommandProperty, new Binding("EnableLocationServicesCommand"));
            locationPrompt.Children.Add(locationServicesButton);

            var goBackButton = new Button { AutomationId = "GoBackButton" };
            goBackButton.Text = (string)Translate("GoBackButton", goBackButton, Button.TextProperty);
            goBackButton.Style = (Style)StaticResource("LinkButtonStyle", goBackButton, VisualElement.StyleProperty);
            goBackButton.SetBinding(Button.CommandProperty, new Binding("BackCommand"));
            locationPrompt.Children.Add(goBackButton);

            overlay.Children.Add(locationPrompt);
            results.Children.Add(overlay);

            var locationList = new NoSelectionList(ListViewCachingStrategy.RecycleElement)
            {
                HasUnevenRows = true,
                AutomationId = "CashDepositLocationList"
            };
            locationList.SetBinding(VisualElement.IsVisibleProperty, new Binding("MapModel.ShouldShowLocationPane", converter: inverseBoolConverter));
            locationList.SetBinding(ListView.ItemsSourceProperty, new Binding("Locations"));
            locationList.BackgroundColor = (Color)StaticResource("White", locationList, VisualElement.BackgroundColorProperty);
            locationList.SetBinding(NoSelectionList.ItemClickProperty, new Binding("SelectLocationCommand"));
            locationList.ItemTemplate = LoadDataTemplate();
            locationList.Footer = new Label();
            results.Children.Add(locationList);

            grid.Children.Add(results);

            Content = grid;
        }

        /// <summary>
        /// Looks up key the way StaticResource does in XAML, then the caller casts the result to
        /// the property's type.
        /// </summary>
        private object StaticResource(string key, object target, object property)
        {
            return ProvideValue(new StaticResourceExtension { Key = key }, target, property);
        }

        private object Translate(string source, object target, object property)
        {
            // The result is the localized text for source; callers cast it to string, or use it
            // directly as a Setter value.
            return ProvideValue(new MvxLang { Source = source }, target, property);
        }

        /// <summary>
        /// Resolves a XAML markup extension from code. The target chain lists the element first and
        /// this page second, so a key not found on the element can still be found in this page's
        /// Resources or above.
        /// </summary>
        private object ProvideValue(IMarkupExtension extension, object target, object property)
        {
            var serviceProvider = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            // GetNameScope(this) returns the scope InitializeComponent registers at its start,
            // which is why that registration comes before every StaticResource or Translate call.
            serviceProvider.Add(typeof(IProvideValueTarget),
                new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new[] { target, this }, property, Xamarin.Forms.Internals.NameScope.GetNameScope(this)));
            return extension.ProvideValue(serviceProvider);
        }
    }
}
