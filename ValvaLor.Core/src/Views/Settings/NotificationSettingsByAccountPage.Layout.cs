/*
 * Builds the by-account notification settings page in code, binding each view to the view model by
 * property name. Converters and templates are made once and passed to bindings directly, while
 * styles, colours and fonts come from the application dictionary. The account switch writes
 * AccountIsEnabled two-way and also fires AccountToggledCommand on every Toggled event.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Deprecated;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Settings;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationSettingsByAccountPage : MvxContentPage<NotificationSettingsByAccountViewModel>
    {
        /// <summary>
        /// Builds the page in code: header, account status with toggle, then grouped categories;
        /// skeleton frames bound to IsBusy swap with the real content, which binds the inverse.
        /// </summary>
        private void InitializeComponent()
        {
            var htmlConverter = new HtmlLabelConverter();
            var isNotNullOrEmptyConverter = new IsNotNullOrEmptyConverter();
            var inverseBoolConverter = new InverseBoolConverter();
            var useCaseSelectionTemplate = new DataTemplate(LoadUseCaseSelectionTemplate);
            var groupHeaderTemplate = new DataTemplate(LoadGroupHeaderTemplate);

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId == null)
                StyleId = "this";
            @this = this;

            Resources = new ResourceDictionary
            {
                { "HtmlConverter", htmlConverter },
                { "IsNotNullOrEmptyConverter", isNotNullOrEmptyConverter },
                { "InverseBoolConverter", inverseBoolConverter },
                { "UseCaseSelectionTemplate", useCaseSelectionTemplate }
            };

            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)FindResource("BackgroundStyle");

            var header = new NavigationHeader();
            header.SetBinding(NavigationHeader.TitleProperty, new Binding("AccountTitle"));
            header.SetBinding(NavigationHeader.SubTitleProperty, new Binding("AccountSubTitle", converter: (IValueConverter)FindResource("StringFormatConverter"), converterParameter: "ToUpper"));
            header.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkBack);
            header.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            header.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            header.BackgroundColor = (Color)FindResource("White");
            header.SetValue(NavigationHeader.ColorStateProperty, ColorState.DarkWithGreySub);
            header.AutomationId = "CommPrefByAccountTitle";

            var accountSkeleton = new SkeletonLoadUseCaseBlock();
            accountSkeleton.SetBinding(Controls.Deprecated.SkeletonLoad.IsBusyProperty, new Binding("IsBusy"));
            accountSkeleton.SetValue(SkeletonLoadUseCaseBlock.TopLineWidthPercentProperty, 0.6f);
            accountSkeleton.SetValue(View.MarginProperty, new Thickness(15, 0, 30, 0));
            accountSkeleton.SetValue(SkeletonLoadUseCaseBlock.BlockCountProperty, 1);

            var accountBusyFrame = new ShadowFrame
            {
                Padding = new Thickness(0),
                CornerRadius = 0f,
                IsClippedToBounds = true
            };
            accountBusyFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            accountBusyFrame.Content = accountSkeleton;

            var accountGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = (Color)FindResource("White"),
                Padding = new Thickness(15, 0, 15, 24)
            };
            accountGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: inverseBoolConverter));
            accountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            accountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var statusLabel = new Label();
            statusLabel.SetBinding(Label.FormattedTextProperty, new Binding("AccountStatusText", converter: htmlConverter));
            statusLabel.FontFamily = (string)FindResource("PrimaryFontBolder");
            statusLabel.Style = (Style)FindResource("ListTitleStyle");
            statusLabel.FontSize = 20;
            statusLabel.VerticalTextAlignment = TextAlignment.Start;
            statusLabel.LineBreakMode = LineBreakMode.WordWrap;
            statusLabel.Margin = new Thickness(9, 0, 0, 0);
            statusLabel.HorizontalOptions = LayoutOptions.Start;
            statusLabel.LineHeight = 1.3;
            statusLabel.AutomationId = "UseCaseTitle";
            statusLabel.VerticalOptions = LayoutOptions.Center;
            accountGrid.Children.Add(statusLabel);

            var accountSwitch = new Switch
            {
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(10, 0, 9, 0)
            };
            Grid.SetColumn(accountSwitch, 1);
            accountSwitch.SetBinding(Switch.IsToggledProperty, new Binding("AccountIsEnabled", BindingMode.TwoWay));
            accountSwitch.SetBinding(VisualElement.IsEnabledProperty, new Binding("AccountToggleEnabled"));
            accountSwitch.HorizontalOptions = LayoutOptions.End;
            accountSwitch.AutomationId = "EnableAccountSwitch";
            accountSwitch.SetValue(ChangeColorSwitchEffect.TrueColorProperty, (Color)FindResource("Magenta"));
            accountSwitch.SetValue(ChangeColorSwitchEffect.FalseColorProperty, (Color)FindResource("LightGrey"));
            accountSwitch.SetValue(ChangeColorSwitchEffect.ThumbColorProperty, (Color)FindResource("White"));

            var toggledBehavior = new EventToCommandBehavior();
            toggledBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "Toggled");
            toggledBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("AccountToggledCommand"));
            accountSwitch.Behaviors.Add(toggledBehavior);
            accountGrid.Children.Add(accountSwitch);

            var separator = new BoxView
            {
                Style = (Style)FindResource("ContentSeparatorBoxViewStyle"),
                Margin = new Thickness(0, 0, 0, 0)
            };

            var listSkeleton = new SkeletonLoadListViewBlock();
            listSkeleton.SetValue(SkeletonLoadListViewBlock.RepeatCountProperty, 3);
            listSkeleton.SetValue(SkeletonLoadListViewBlock.TopLineWidthPercentProperty, 0.7f);
            listSkeleton.SetValue(SkeletonLoadListViewBlock.SecondLineWidthPercentProperty, 0.4f);
            listSkeleton.SetValue(Xamarin.Forms.Layout.IsClippedToBoundsProperty, true);
            listSkeleton.SetValue(View.MarginProperty, new Thickness(0, 24, 6, 0));
            listSkeleton.SetBinding(Controls.Deprecated.SkeletonLoad.IsBusyProperty, new Binding("IsBusy"));

            var listBusyFrame = new ShadowFrame
            {
                Padding = new Thickness(0),
                CornerRadius = 0f,
                IsClippedToBounds = true
            };
            listBusyFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            listBusyFrame.Content = listSkeleton;

            var useCaseRepeater = new Repeater();
            useCaseRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("UseCases"));
            useCaseRepeater.SetValue(View.MarginProperty, new Thickness(0, 24, 0, 0));
            useCaseRepeater.SetValue(StackLayout.SpacingProperty, 15d);
            useCaseRepeater.SetValue(Repeater.IsGroupedProperty, true);
            useCaseRepeater.ItemTemplate = useCaseSelectionTemplate;
            useCaseRepeater.SetValue(Repeater.GroupHeaderTemplateProperty, groupHeaderTemplate);

            var useCaseGrid = new Grid();
            useCaseGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: inverseBoolConverter));
            useCaseGrid.Children.Add(useCaseRepeater);

            var scrollContent = new StackLayout
            {
                Spacing = 8,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            scrollContent.Children.Add(listBusyFrame);
            scrollContent.Children.Add(useCaseGrid);

            var scrollView = new ScrollView
            {
                Margin = new Thickness(0, 0, 0, 0),
                Padding = new Thickness(24, 0, 24, 0),
                Content = scrollContent
            };

            var root = new StackLayout
            {
                Spacing = 0,
                BackgroundColor = (Color)FindResource("LighterGrey")
            };
            root.Children.Add(header);
            root.Children.Add(accountBusyFrame);
            root.Children.Add(accountGrid);
            root.Children.Add(separator);
            root.Children.Add(scrollView);

            Content = root;
        }

        private static object FindResource(string key)
        {
            // Reads only application-level resources and throws if the key is missing there, so
            // page Resources are never consulted.
            return Application.Current.Resources[key];
        }
    }
}
