/*
 * Builds a three-column header in code and keeps it in step with its bindable properties. Every
 * property is registered through one helper whose change callback reruns Update. Update rewrites
 * every child view from the full current property set, so the order in which properties are set
 * never matters. Taps on either button go through Run, which checks the bound command before
 * executing it.
 */
using System.Windows.Input;
using ValvaLor.Core.Helpers;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// Page header: a back or close button that runs NavigationCommand, a title with an optional
    /// subtitle or logo, and an optional right icon that runs QuickActionsCommand.
    /// </summary>
    public class NavigationHeader : ContentView
    {
        public enum NavigationIconState { None, Back, Close, DarkBack, DarkClose, LightBack, LightClose }
        public enum RightIconState { None, DarkInfo, DarkShare, HelpMagenta, LightSettings, MagentaMemo }
        public enum IconSize { Small, Medium }

        public static readonly BindableProperty TitleProperty = Create(nameof(Title), typeof(string), null);
        public static readonly BindableProperty SubTitleProperty = Create(nameof(SubTitle), typeof(string), null);
        public static readonly BindableProperty ImageSourceProperty = Create(nameof(ImageSource), typeof(string), null);
        public static readonly BindableProperty ColorStateProperty = Create(nameof(ColorState), typeof(ColorState), ColorState.Dark);
        public static readonly BindableProperty NavigationStateProperty = Create(nameof(NavigationState), typeof(NavigationTypes), NavigationTypes.Back);
        public static readonly BindableProperty NavigationIconProperty = Create(nameof(NavigationIcon), typeof(NavigationIconState), NavigationIconState.DarkBack);
        public static readonly BindableProperty NavigationCommandProperty = Create(nameof(NavigationCommand), typeof(ICommand), null);
        public static readonly BindableProperty RightIconProperty = Create(nameof(RightIcon), typeof(RightIconState), RightIconState.None);
        public static readonly BindableProperty RightIconSizeProperty = Create(nameof(RightIconSize), typeof(IconSize), IconSize.Small);
        public static readonly BindableProperty QuickActionsCommandProperty = Create(nameof(QuickActionsCommand), typeof(ICommand), null);
        public static readonly BindableProperty QuickOptionsAvailableProperty = Create(nameof(QuickOptionsAvailable), typeof(bool), false);
        public static readonly BindableProperty SafeAreaInsetEnabledProperty = Create(nameof(SafeAreaInsetEnabled), typeof(bool), true);

        /// <summary>
        /// All twelve properties share this factory, so each is owned by NavigationHeader and any
        /// change calls Update. Setting a property to the value it already holds raises no change
        /// and no Update.
        /// </summary>
        static BindableProperty Create(string name, System.Type type, object value) =>
            BindableProperty.Create(name, type, typeof(NavigationHeader), value, propertyChanged: (b, o, n) => ((NavigationHeader)b).Update());

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public string SubTitle { get => (string)GetValue(SubTitleProperty); set => SetValue(SubTitleProperty, value); }
        public string ImageSource { get => (string)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }
        public ColorState ColorState { get => (ColorState)GetValue(ColorStateProperty); set => SetValue(ColorStateProperty, value); }
        public NavigationTypes NavigationState { get => (NavigationTypes)GetValue(NavigationStateProperty); set => SetValue(NavigationStateProperty, value); }
        public NavigationIconState NavigationIcon { get => (NavigationIconState)GetValue(NavigationIconProperty); set => SetValue(NavigationIconProperty, value); }
        public ICommand NavigationCommand { get => (ICommand)GetValue(NavigationCommandProperty); set => SetValue(NavigationCommandProperty, value); }
        public RightIconState RightIcon { get => (RightIconState)GetValue(RightIconProperty); set => SetValue(RightIconProperty, value); }
        public IconSize RightIconSize { get => (IconSize)GetValue(RightIconSizeProperty); set => SetValue(RightIconSizeProperty, value); }
        public ICommand QuickActionsCommand { get => (ICommand)GetValue(QuickActionsCommandProperty); set => SetValue(QuickActionsCommandProperty, value); }
        public bool QuickOptionsAvailable { get => (bool)GetValue(QuickOptionsAvailableProperty); set => SetValue(QuickOptionsAvailableProperty, value); }
        public bool SafeAreaInsetEnabled { get => (bool)GetValue(SafeAreaInsetEnabledProperty); set => SetValue(SafeAreaInsetEnabledProperty, value); }

        private readonly ImageButton _navigationButton = new ImageButton { AutomationId = "NavigationButton", BackgroundColor = Color.Transparent, WidthRequest = 24, HeightRequest = 24 };
        private readonly ImageButton _rightButton = new ImageButton { AutomationId = "QuickActionsButton", BackgroundColor = Color.Transparent };
        private readonly Label _title = new Label { AutomationId = "NavigationTitle", HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold };
        private readonly Label _subTitle = new Label { HorizontalTextAlignment = TextAlignment.Center, FontSize = 12 };
        private readonly Image _logo = new Image { HeightRequest = 24 };

        public NavigationHeader()
        {
            // The handlers read the command property at tap time, so a command bound after
            // construction is still the one that runs.
            _navigationButton.Clicked += (s, e) => Run(NavigationCommand);
            _rightButton.Clicked += (s, e) => Run(QuickActionsCommand);

            // The two side columns are both 32 wide, so the middle star column with logo, title
            // and subtitle stays centred even while a side button is hidden.
            var grid = new Grid { Padding = new Thickness(24, 12), ColumnSpacing = 8 };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 32 });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 32 });
            grid.Children.Add(_navigationButton, 0, 0);
            grid.Children.Add(new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.Center, Children = { _logo, _title, _subTitle } }, 1, 0);
            grid.Children.Add(_rightButton, 2, 0);
            Content = grid;
            // Change callbacks fire only when a value changes, so without this call the default
            // state would never reach the child views.
            Update();
        }

        /// <summary>
        /// A null command, or one whose CanExecute returns false, is ignored. Commands always get a
        /// null parameter.
        /// </summary>
        private static void Run(ICommand command)
        {
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }

        private void Update()
        {
            // Every state other than ColorState.Light counts as dark and gives black title text.
            var light = ColorState == ColorState.Light;
            _title.Text = Title;
            _title.TextColor = light ? Color.White : Color.Black;
            _subTitle.Text = SubTitle;
            // Only DarkWithGreySub makes the subtitle grey; every other state reuses the title
            // colour just set, so this line must come after that assignment.
            _subTitle.TextColor = ColorState == ColorState.DarkWithGreySub ? Color.Gray : _title.TextColor;
            _subTitle.IsVisible = !string.IsNullOrEmpty(SubTitle);
            _logo.Source = ImageSource;
            _logo.IsVisible = !string.IsNullOrEmpty(ImageSource);

            // Back and Close (and NavigationState Close) take their light or dark form from the
            // colour state; the explicit Dark/Light icons stay as given.
            var icon = NavigationIcon;
            // NavigationState Close changes only the default DarkBack icon into Close; other
            // explicit icons stay as they are. For example, NavigationState Close, icon left at
            // DarkBack and ColorState Light go to Close, then LightClose, and the source becomes
            // IconLightClose.
            if (NavigationState == NavigationTypes.Close && icon == NavigationIconState.DarkBack)
                icon = NavigationIconState.Close;
            if (icon == NavigationIconState.Back)
                icon = light ? NavigationIconState.LightBack : NavigationIconState.DarkBack;
            else if (icon == NavigationIconState.Close)
                icon = light ? NavigationIconState.LightClose : NavigationIconState.DarkClose;
            // The button hides when NavigationState is None or the resolved icon is None.
            _navigationButton.IsVisible = NavigationState != NavigationTypes.None && icon != NavigationIconState.None;
            // The image name is "Icon" plus the enum member's name, such as IconDarkBack, so
            // renaming a member changes the image that is looked up.
            _navigationButton.Source = "Icon" + icon;

            // The right button shows for any icon, or with no icon when QuickOptionsAvailable is
            // set; without an icon it uses IconQuickOptions.
            _rightButton.IsVisible = RightIcon != RightIconState.None || QuickOptionsAvailable;
            _rightButton.Source = RightIcon == RightIconState.None ? "IconQuickOptions" : "Icon" + RightIcon;
            // Medium gives a 32-unit square that fills its column; Small gives 24.
            _rightButton.WidthRequest = _rightButton.HeightRequest = RightIconSize == IconSize.Medium ? 32 : 24;
        }
    }
}
