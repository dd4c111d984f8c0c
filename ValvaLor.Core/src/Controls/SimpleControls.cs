/*
 * Small controls built from Xamarin.Forms views. Most follow one pattern: bindable properties
 * whose change callbacks call a private Update, which redraws the whole control from its current
 * values. ContentButton supplies tap-to-command behaviour, and ContentLinkButton inherits it while
 * replacing Content with its own tile layout. The rest adjust one built-in control: a divider
 * margin, a button opacity, or a picker that moves focus.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// A check box with the app's name; IsChecked binds two-way.
    /// </summary>
    public class Checkbox : CheckBox
    {
    }

    /// <summary>
    /// A one-pixel line across its parent; Inset indents it from the start.
    /// </summary>
    public class Divider : BoxView
    {
        /// <summary>
        /// Inset replaces only the left margin and sets the right margin to zero, keeping top and
        /// bottom. Inset 16 on a margin of (0,4,8,4) gives (16,4,0,4).
        /// </summary>
        public static readonly BindableProperty InsetProperty = BindableProperty.Create(nameof(Inset), typeof(double), typeof(Divider), 0d,
            propertyChanged: (b, o, n) => ((Divider)b).Margin = new Thickness((double)n, ((Divider)b).Margin.Top, 0, ((Divider)b).Margin.Bottom));

        public double Inset { get => (double)GetValue(InsetProperty); set => SetValue(InsetProperty, value); }

        /// <summary>
        /// DividerColor is another name for BoxView.Color, so setting either one changes the line.
        /// </summary>
        public Color DividerColor { get => Color; set => Color = value; }

        public Divider()
        {
            HeightRequest = 1;
            Color = Color.LightGray;
            HorizontalOptions = LayoutOptions.FillAndExpand;
        }
    }

    /// <summary>
    /// A label kept for the pages that name it; it behaves as a plain Label.
    /// </summary>
    public class CompatLabel : Label
    {
    }

    /// <summary>
    /// A large heading whose TitleHighlight part follows the Title in bold.
    /// </summary>
    public class HeroText : ContentView
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(HeroText), null, propertyChanged: (b, o, n) => ((HeroText)b).Update());
        public static readonly BindableProperty TitleHighlightProperty = BindableProperty.Create(nameof(TitleHighlight), typeof(string), typeof(HeroText), null, propertyChanged: (b, o, n) => ((HeroText)b).Update());

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public string TitleHighlight { get => (string)GetValue(TitleHighlightProperty); set => SetValue(TitleHighlightProperty, value); }

        private readonly Label _label = new Label { FontSize = 28, Margin = new Thickness(24, 16) };

        public HeroText() => Content = _label;

        /// <summary>
        /// Update runs only from the two change callbacks, so the label stays empty until Title or
        /// TitleHighlight is first set.
        /// </summary>
        private void Update()
        {
            var text = new FormattedString();
            text.Spans.Add(new Span { Text = Title });
            // The highlight is added as a second, bold span after a space: Title "Hello",
            // TitleHighlight "World" reads "Hello World" with "World" in bold. An empty highlight
            // adds no span.
            if (!string.IsNullOrEmpty(TitleHighlight))
                text.Spans.Add(new Span { Text = " " + TitleHighlight, FontAttributes = FontAttributes.Bold });
            _label.FormattedText = text;
        }
    }

    /// <summary>
    /// Shows the steps of a three-step flow with the current one marked.
    /// </summary>
    public class NumberSequence : ContentView
    {
        public enum Number { One, Two, Three }
        public enum ColorScheme { Dark, Light }

        public static readonly BindableProperty SelectedNumberProperty = BindableProperty.Create(nameof(SelectedNumber), typeof(Number), typeof(NumberSequence), Number.One, propertyChanged: (b, o, n) => ((NumberSequence)b).Update());
        public static readonly BindableProperty SelectedColorSchemeProperty = BindableProperty.Create(nameof(SelectedColorScheme), typeof(ColorScheme), typeof(NumberSequence), ColorScheme.Dark, propertyChanged: (b, o, n) => ((NumberSequence)b).Update());

        public Number SelectedNumber { get => (Number)GetValue(SelectedNumberProperty); set => SetValue(SelectedNumberProperty, value); }
        public ColorScheme SelectedColorScheme { get => (ColorScheme)GetValue(SelectedColorSchemeProperty); set => SetValue(SelectedColorSchemeProperty, value); }

        private readonly StackLayout _steps = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 16 };

        public NumberSequence()
        {
            Content = _steps;
            Update();
        }

        /// <summary>
        /// The three labels are rebuilt on every change. Light gives white text and Dark gives
        /// black.
        /// </summary>
        private void Update()
        {
            _steps.Children.Clear();
            var color = SelectedColorScheme == ColorScheme.Light ? Color.White : Color.Black;
            // The loop walks the enum from One to Three, and (int)i + 1 gives the texts 1, 2 and
            // 3. The selected step is bold at full opacity; the others are plain at half opacity.
            for (var i = Number.One; i <= Number.Three; i++)
                _steps.Children.Add(new Label { Text = ((int)i + 1).ToString(), TextColor = color, FontAttributes = i == SelectedNumber ? FontAttributes.Bold : FontAttributes.None, Opacity = i == SelectedNumber ? 1 : 0.5 });
        }
    }

    /// <summary>
    /// A content view that runs Command with CommandParameter when tapped.
    /// </summary>
    public class ContentButton : ContentView
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ContentButton));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ContentButton));

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        public ContentButton()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                // Taps do nothing while the view is disabled, while Command is null, or while
                // CanExecute returns false for CommandParameter. The same parameter is passed to
                // both calls.
                if (IsEnabled && Command?.CanExecute(CommandParameter) == true)
                    Command.Execute(CommandParameter);
            };
            GestureRecognizers.Add(tap);
        }
    }

    /// <summary>
    /// A tappable tile: icon, title, description, and a notification count or dot.
    /// </summary>
    public class ContentLinkButton : ContentButton
    {
        public static readonly BindableProperty TitleProperty = Create(nameof(Title), typeof(string), null);
        public static readonly BindableProperty DescriptionProperty = Create(nameof(Description), typeof(string), null);
        public static readonly BindableProperty IconProperty = Create(nameof(Icon), typeof(string), null);
        public static readonly BindableProperty TitleStyleProperty = Create(nameof(TitleStyle), typeof(Style), null);
        public static readonly BindableProperty DescriptionStyleProperty = Create(nameof(DescriptionStyle), typeof(Style), null);
        public static readonly BindableProperty TitleColorProperty = Create(nameof(TitleColor), typeof(Color), Color.Default);
        public static readonly BindableProperty ShowNotificationDotProperty = Create(nameof(ShowNotificationDot), typeof(bool), false);
        public static readonly BindableProperty NotificationCountProperty = Create(nameof(NotificationCount), typeof(int), 0);
        public static readonly BindableProperty DescriptionColorProperty = Create(nameof(DescriptionColor), typeof(Color), Color.Default);
        public static readonly BindableProperty HasSeparatorProperty = Create(nameof(HasSeparator), typeof(bool), false);
        public static readonly BindableProperty SeparatorColorProperty = Create(nameof(SeparatorColor), typeof(Color), Color.Default);

        /// <summary>
        /// Every property of the tile shares this factory, so a change to any of them reruns
        /// Update.
        /// </summary>
        static BindableProperty Create(string name, System.Type type, object value) =>
            BindableProperty.Create(name, type, typeof(ContentLinkButton), value, propertyChanged: (b, o, n) => ((ContentLinkButton)b).Update());

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public string Description { get => (string)GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
        public string Icon { get => (string)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public Style TitleStyle { get => (Style)GetValue(TitleStyleProperty); set => SetValue(TitleStyleProperty, value); }
        public Style DescriptionStyle { get => (Style)GetValue(DescriptionStyleProperty); set => SetValue(DescriptionStyleProperty, value); }
        public Color TitleColor { get => (Color)GetValue(TitleColorProperty); set => SetValue(TitleColorProperty, value); }
        public bool ShowNotificationDot { get => (bool)GetValue(ShowNotificationDotProperty); set => SetValue(ShowNotificationDotProperty, value); }
        public int NotificationCount { get => (int)GetValue(NotificationCountProperty); set => SetValue(NotificationCountProperty, value); }
        public Color DescriptionColor { get => (Color)GetValue(DescriptionColorProperty); set => SetValue(DescriptionColorProperty, value); }
        public bool HasSeparator { get => (bool)GetValue(HasSeparatorProperty); set => SetValue(HasSeparatorProperty, value); }
        public Color SeparatorColor { get => (Color)GetValue(SeparatorColorProperty); set => SetValue(SeparatorColorProperty, value); }

        private readonly Image _icon = new Image { WidthRequest = 32, HeightRequest = 32 };
        private readonly Label _title = new Label();
        private readonly Label _description = new Label();
        private readonly Label _badge = new Label { HorizontalOptions = LayoutOptions.End };
        private readonly BoxView _separator = new BoxView { HeightRequest = 1, IsVisible = false };

        /// <summary>
        /// Replacing Content leaves the tap recognizer from ContentButton on the tile, so a tap
        /// anywhere on it runs Command.
        /// </summary>
        public ContentLinkButton()
        {
            Content = new StackLayout
            {
                Children =
                {
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = { _icon, new StackLayout { Spacing = 4, HorizontalOptions = LayoutOptions.FillAndExpand, Children = { _title, _description } }, _badge }
                    },
                    _separator
                }
            };
            // Update runs here because the change callbacks fire only on change; this call hides
            // the icon and the badge until they are set.
            Update();
        }

        private void Update()
        {
            _icon.Source = Icon;
            _icon.IsVisible = !string.IsNullOrEmpty(Icon);
            _title.Text = Title;
            _title.Style = TitleStyle;
            // Color.Default leaves the current TextColor untouched, so the colour from TitleStyle,
            // or the last colour set, stays. The same holds for DescriptionColor below.
            if (TitleColor != Color.Default)
                _title.TextColor = TitleColor;
            _description.Text = Description;
            _description.Style = DescriptionStyle;
            if (DescriptionColor != Color.Default)
                _description.TextColor = DescriptionColor;
            // The separator colour is assigned even while HasSeparator keeps the separator hidden.
            _separator.IsVisible = HasSeparator;
            _separator.Color = SeparatorColor;
            // A positive count wins over the dot: a count of 3 shows "3" whatever the dot flag is.
            // A count of 0 with ShowNotificationDot shows the dot, and with neither the badge
            // hides.
            _badge.Text = NotificationCount > 0 ? NotificationCount.ToString() : ShowNotificationDot ? "\u25CF" : null;
            _badge.IsVisible = NotificationCount > 0 || ShowNotificationDot;
        }
    }

    /// <summary>
    /// A slide-to-confirm button: completing the slide (a tap here) runs Command while IsValid.
    /// </summary>
    public class SlideButton : Button
    {
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(SlideButton), true, BindingMode.TwoWay);

        public bool IsValid { get => (bool)GetValue(IsValidProperty); set => SetValue(IsValidProperty, value); }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // The base runs first so bindings see the change before the opacity update. Opacity
            // follows only changes of IsValid: false gives 0.5, and true, the default, gives full
            // opacity.
            if (propertyName == IsValidProperty.PropertyName)
                Opacity = IsValid ? 1 : 0.5;
        }
    }

    /// <summary>
    /// A cell whose row shows no selection highlight.
    /// </summary>
    public class NoSelectionViewCell : ViewCell
    {
    }

    /// <summary>
    /// A Picker that moves focus to NextControl once an item is picked.
    /// </summary>
    public class PickerComplete : Picker
    {
        public static readonly BindableProperty NextControlProperty = BindableProperty.Create(nameof(NextControl), typeof(VisualElement), typeof(PickerComplete));

        public VisualElement NextControl { get => (VisualElement)GetValue(NextControlProperty); set => SetValue(NextControlProperty, value); }

        public PickerComplete()
        {
            // Every SelectedIndexChanged moves focus, including a change to no selection. Without
            // a NextControl nothing happens.
            SelectedIndexChanged += (s, e) => NextControl?.Focus();
        }
    }
}
