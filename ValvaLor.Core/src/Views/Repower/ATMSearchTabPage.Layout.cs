/*
 * Builds the ATM search tab in code as a grid with a search row (icon, entry, clear button) and,
 * below it, an overlay for no-results and location-permission prompts over a recycled list of
 * locations. The entry's editability, focus, text and placeholder follow IsTyping, IsUsingLocation
 * and MapModel.ShouldShowLocationPane through NotConverter and data triggers. FindResource prefers
 * the view's own dictionary, and ProvideLangValue passes an explicit parent chain, so the name
 * scope and local resources are created before any element.
 */
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Repower;
using FFImageLoading.Forms;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Bindings;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.Repower
{
    [
        XamlCompilation(XamlCompilationOptions.Compile)
    ]
    public partial class ATMSearchTabPage : TabbedContentView<ATMSearchTabViewModel>
    {
        public ATMSearchTabPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the whole view in code; resources and the local style must exist before any
        /// element looks them up.
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId == null)
                StyleId = "this";

            Resources = new ResourceDictionary();
            Resources.Add("InverseBoolConverter", new InverseBoolConverter());
            Resources.Add("IsNotNullOrEmptyConverter", new IsNotNullOrEmptyConverter());
            Resources.Add("NotConverter", new NotConverter());

            var noResultsStyle = new Style(typeof(Label));
            noResultsStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("SecondaryFont") });
            noResultsStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
            noResultsStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Black") });
            Resources.Add("LocalNoResultsStyle", noResultsStyle);

            SetValue(MvxLangProperty, "ATMSearchTabViewModel|Title");

            var notConverter = (IValueConverter)FindResource("NotConverter");
            var setterValueProperty = typeof(Setter).GetProperty("Value");
            var imageSourceConverter = new FFImageLoading.Forms.ImageSourceConverter();

            var rootGrid = new Grid
            {
                Margin = new Thickness(0, 24, 0, 24),
                ColumnSpacing = 0
            };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(48) });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(48) });

            var searchIcon = new CachedImage
            {
                Source = (ImageSource)imageSourceConverter.ConvertFromInvariantString("IconSearchGrey"),
                BitmapOptimizations = true,
                FadeAnimationEnabled = false,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 20,
                WidthRequest = 18,
                Margin = new Thickness(16, 0, 8, 0),
                HorizontalOptions = LayoutOptions.Center,
                AutomationId = "IconSearchGrey"
            };
            var magentaIconTrigger = new DataTrigger(typeof(CachedImage))
            {
                Binding = new Binding("ShouldShowMagentaIcon"),
                Value = "True"
            };
            magentaIconTrigger.Setters.Add(new Setter
            {
                Property = CachedImage.SourceProperty,
                Value = imageSourceConverter.ConvertFromInvariantString("IconSearchMagenta")
            });
            searchIcon.Triggers.Add(magentaIconTrigger);
            rootGrid.Children.Add(searchIcon);

            var searchGrid = new Grid();
            Grid.SetColumn(searchGrid, 1);
            var searchTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            searchTap.SetBinding(TapGestureRecognizer.CommandProperty, "SearchFocusedCommand");
            searchGrid.GestureRecognizers.Add(searchTap);

            var searchEntry = new EntryComplete();
            searchEntry.SetBinding(Entry.TextProperty, "SearchText", BindingMode.TwoWay);
            searchEntry.TextColor = (Color)FindResource("Black");
            searchEntry.VerticalOptions = LayoutOptions.CenterAndExpand;
            searchEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            searchEntry.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Search);
            searchEntry.SetBinding(EntryComplete.CommandProperty, "SearchCommand");
            searchEntry.SetBinding(VisualElement.InputTransparentProperty, "IsTyping", converter: notConverter);
            searchEntry.SetBinding(InputView.IsReadOnlyProperty, "IsTyping", converter: notConverter);
            searchEntry.IsTextPredictionEnabled = false;
            searchEntry.IsSpellCheckEnabled = false;
            searchEntry.SetBinding(FocusBehavior.IsFocusedProperty, "IsTyping", BindingMode.TwoWay);
            searchEntry.SetValue(LineColorBehavior.LineColorProperty, (Color)FindResource("LightGrey"));
            searchEntry.AutomationId = "EntrySearchText";
            searchEntry.Effects.Add(new EntryLineColorEffect());
            searchEntry.Behaviors.Add(new FocusBehavior());
            searchEntry.Behaviors.Add(new iOSAntiScrollBehavior());

            var locationInUseTrigger = new DataTrigger(typeof(EntryComplete))
            {
                Binding = new Binding("IsUsingLocation"),
                Value = "True"
            };
            locationInUseTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = FindResource("Magenta") });
            var locationInUseText = new Setter { Property = Entry.TextProperty };
            locationInUseText.Value = ProvideLangValue("AllowedSearchPlaceholder", setterValueProperty,
                locationInUseText, locationInUseTrigger, searchEntry, searchGrid, rootGrid, this);
            locationInUseTrigger.Setters.Add(locationInUseText);
            searchEntry.Triggers.Add(locationInUseTrigger);

            var locationNotInUseTrigger = new DataTrigger(typeof(EntryComplete))
            {
                Binding = new Binding("IsUsingLocation"),
                Value = "False"
            };
            locationNotInUseTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = FindResource("Black") });
            searchEntry.Triggers.Add(locationNotInUseTrigger);

            var locationPaneTrigger = new DataTrigger(typeof(EntryComplete))
            {
                Binding = new Binding("MapModel.ShouldShowLocationPane"),
                Value = "True"
            };
            locationPaneTrigger.Setters.Add(new Setter { Property = Entry.PlaceholderColorProperty, Value = FindResource("Grey") });
            var deniedPlaceholder = new Setter { Property = Entry.PlaceholderProperty };
            deniedPlaceholder.Value = ProvideLangValue("DeniedSearchPlaceholder", setterValueProperty,
                deniedPlaceholder, locationPaneTrigger, searchEntry, searchGrid, rootGrid, this);
            locationPaneTrigger.Setters.Add(deniedPlaceholder);
            searchEntry.Triggers.Add(locationPaneTrigger);

            searchGrid.Children.Add(searchEntry);
            rootGrid.Children.Add(searchGrid);

            var clearGrid = new Grid();
            Grid.SetColumn(clearGrid, 2);
            clearGrid.SetBinding(VisualElement.IsVisibleProperty, "SearchText",
                converter: (IValueConverter)FindResource("IsNotNullOrEmptyConverter"));
            var clearTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            clearTap.SetBinding(TapGestureRecognizer.CommandProperty, "ClearTextCommand");
            clearGrid.GestureRecognizers.Add(clearTap);

            var clearIcon = new CachedImage
            {
                Source = (ImageSource)imageSourceConverter.ConvertFromInvariantString("IconCloseGrey"),
                HeightRequest = 16,
                WidthRequest = 16,
                BitmapOptimizations = true,
                FadeAnimationEnabled = false,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(8, 0, 16, 0),
                HorizontalOptions = LayoutOptions.Center,
                AutomationId = "ClearIconImage"
            };
            clearGrid.Children.Add(clearIcon);
            rootGrid.Children.Add(clearGrid);

            var contentStack = new StackLayout { Spacing = 0 };
            Grid.SetRow(contentStack, 1);
            Grid.SetColumnSpan(contentStack, 3);

            var overlayStack = new StackLayout
            {
                Margin = new Thickness(0, 24, 0, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            overlayStack.SetBinding(VisualElement.InputTransparentProperty, "ShowOverlay", converter: notConverter);
            overlayStack.SetBinding(VisualElement.IsVisibleProperty, "ShowOverlay");

            var noResultsLabel = new Label();
            noResultsLabel.SetBinding(VisualElement.IsVisibleProperty, "ContainsNoResults");
            noResultsLabel.Text = (string)ProvideLangValue("NoResultsText", Label.TextProperty,
                noResultsLabel, overlayStack, contentStack, rootGrid, this);
            noResultsLabel.Margin = new Thickness(24, 0, 24, 24);
            noResultsLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            noResultsLabel.HorizontalTextAlignment = TextAlignment.Center;
            noResultsLabel.Style = (Style)FindResource("LocalNoResultsStyle");
            noResultsLabel.AutomationId = "NoResultsLabel";
            overlayStack.Children.Add(noResultsLabel);

            var locationPermissionStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = 24,
                Padding = new Thickness(24, 0, 24, 0)
            };
            locationPermissionStack.SetBinding(VisualElement.IsVisibleProperty, "MapModel.HasLocationPermission", converter: notConverter);

            var separator = new BoxView { Style = (Style)FindResource("SeparatorStyle") };
            separator.SetBinding(VisualElement.IsVisibleProperty, "ContainsNoResults");
            locationPermissionStack.Children.Add(separator);

            var explanationLabel = new Label();
            explanationLabel.Text = (string)ProvideLangValue("LocationExplanation", Label.TextProperty,
                explanationLabel, locationPermissionStack, overlayStack, contentStack, rootGrid, this);
            explanationLabel.Style = (Style)FindResource("LocalNoResultsStyle");
            explanationLabel.HorizontalTextAlignment = TextAlignment.Center;
            explanationLabel.TextColor = (Color)FindResource("Black");
            explanationLabel.AutomationId = "LocationExplanationLabel";
            locationPermissionStack.Children.Add(explanationLabel);

            var enableLocationButton = new Button();
            enableLocationButton.Text = (string)ProvideLangValue("LocationServicesButton", Button.TextProperty,
                enableLocationButton, locationPermissionStack, overlayStack, contentStack, rootGrid, this);
            enableLocationButton.Style = (Style)FindResource("DefaultButtonStyle");
            enableLocationButton.SetBinding(Button.CommandProperty, "EnableLocationServicesCommand");
            enableLocationButton.AutomationId = "EnableLocationServicesButton";
            locationPermissionStack.Children.Add(enableLocationButton);

            var goBackButton = new Button();
            goBackButton.Text = (string)ProvideLangValue("GoBackButton", Button.TextProperty,
                goBackButton, locationPermissionStack, overlayStack, contentStack, rootGrid, this);
            goBackButton.Style = (Style)FindResource("LinkButtonStyle");
            goBackButton.SetBinding(Button.CommandProperty, "BackCommand");
            goBackButton.AutomationId = "GoBackButton";
            locationPermissionStack.Children.Add(goBackButton);

            overlayStack.Children.Add(locationPermissionStack);
            contentStack.Children.Add(overlayStack);

            var locationList = new NoSelectionList(ListViewCachingStrategy.RecycleElement);
            locationList.SetBinding(ListView.ItemsSourceProperty, "Locations");
            locationList.HasUnevenRows = true;
            locationList.BackgroundColor = (Color)FindResource("White");
            locationList.SetBinding(NoSelectionList.ItemClickProperty, "SelectLocationCommand");
            locationList.SetBinding(VisualElement.IsVisibleProperty, "MapModel.ShouldShowLocationPane",
                converter: (IValueConverter)FindResource("InverseBoolConverter"));
            locationList.AutomationId = "AtmLocationList";

            var locationTemplate = new DataTemplate();
            var locationTemplateLoader = new LocationItemTemplateLoader
            {
                parentValues = new object[] { locationTemplate, locationList, contentStack, rootGrid, this },
                root = this
            };
            ((IDataTemplate)locationTemplate).LoadTemplate = locationTemplateLoader.LoadDataTemplate;
            locationList.ItemTemplate = locationTemplate;
            locationList.Footer = new Label();
            contentStack.Children.Add(locationList);

            rootGrid.Children.Add(contentStack);
            Content = rootGrid;
        }

        /// <summary>
        /// Looks in this view's own resources first, then falls back to the application resources;
        /// a key missing from both throws from the application dictionary lookup.
        /// </summary>
        private object FindResource(string key)
        {
            // Local entries win, so LocalNoResultsStyle and the three converters resolve here,
            // while keys such as Black or SeparatorStyle fall through to the application.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Resolves a localized string through MvxLang; objectAndParents runs from the target
        /// element up to this page, mirroring the parent chain XAML would supply.
        /// </summary>
        private object ProvideLangValue(string source, object targetProperty, params object[] objectAndParents)
        {
            // Uses the name scope InitializeComponent registers first, so this must only be called
            // after that step.
            var valueTargetProvider = new SimpleValueTargetProvider(objectAndParents, targetProperty, NameScope.GetNameScope(this));
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
            // The same provider also answers IReferenceProvider, letting MvxLang look up names
            // registered in the scope, such as "this".
            serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
            return new MvxLang { Source = source }.ProvideValue(serviceProvider);
        }
    }
}
