/*
 * Shows one of several child views below a row of title buttons, and swaps the visible child when
 * the selected index changes. Changes to Tabs rebuild the button row. Index changes, color
 * changes, a new binding context and a rebuilt row all lead into ShowTab, which recolors the
 * buttons and swaps the body. A tab that implements ITabbedContentView has its view model prepared
 * and initialized once, on first display; later Parameter changes re-prepare and reload only those
 * tabs. Appearing and disappearing calls follow both tab switches and the appearing and
 * disappearing of the hosting page.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MvvmCross;
using MvvmCross.Localization;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// A strip of tab titles over the content of the selected tab. Each tab is an
    /// ITabbedContentView; its view model is prepared with Parameter and initialized the first time
    /// the tab is shown. SelectedTabIndex binds two-way.
    /// </summary>
    [ContentProperty(nameof(Tabs))]
    public class TabbedContent : ContentView
    {
        /// <summary>
        /// Defaults to the first tab. It is TwoWay so that a click on a title button writes the new
        /// index back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedTabIndexProperty = BindableProperty.Create(nameof(SelectedTabIndex), typeof(int), typeof(TabbedContent), 0, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((TabbedContent)b).ShowTab());
        public static readonly BindableProperty ParameterProperty = BindableProperty.Create(nameof(Parameter), typeof(object), typeof(TabbedContent),
            propertyChanged: (b, o, n) => ((TabbedContent)b).OnParameterChanged());
        /// <summary>
        /// Applied straight to the title row's margin instead of going through ShowTab, since an
        /// indent changes no selection.
        /// </summary>
        public static readonly BindableProperty TabIndentProperty = BindableProperty.Create(nameof(TabIndent), typeof(Thickness), typeof(TabbedContent), default(Thickness),
            propertyChanged: (b, o, n) => ((TabbedContent)b)._strip.Margin = (Thickness)n);
        public static readonly BindableProperty HighlightTextColorProperty = BindableProperty.Create(nameof(HighlightTextColor), typeof(Color), typeof(TabbedContent), Color.Black,
            propertyChanged: (b, o, n) => ((TabbedContent)b).ShowTab());
        public static readonly BindableProperty DefaultColorProperty = BindableProperty.Create(nameof(DefaultColor), typeof(Color), typeof(TabbedContent), Color.Gray,
            propertyChanged: (b, o, n) => ((TabbedContent)b).ShowTab());
        public static readonly BindableProperty IndicatorDefaultColorProperty = BindableProperty.Create(nameof(IndicatorDefaultColor), typeof(Color), typeof(TabbedContent), Color.LightGray);

        public int SelectedTabIndex { get => (int)GetValue(SelectedTabIndexProperty); set => SetValue(SelectedTabIndexProperty, value); }
        public object Parameter { get => GetValue(ParameterProperty); set => SetValue(ParameterProperty, value); }
        public Thickness TabIndent { get => (Thickness)GetValue(TabIndentProperty); set => SetValue(TabIndentProperty, value); }
        public Color HighlightTextColor { get => (Color)GetValue(HighlightTextColorProperty); set => SetValue(HighlightTextColorProperty, value); }
        public Color DefaultColor { get => (Color)GetValue(DefaultColorProperty); set => SetValue(DefaultColorProperty, value); }
        public Color IndicatorDefaultColor { get => (Color)GetValue(IndicatorDefaultColorProperty); set => SetValue(IndicatorDefaultColorProperty, value); }

        /// <summary>
        /// Content property, so views declared inside the control in XAML land here. Any add,
        /// remove or move rebuilds the whole title row.
        /// </summary>
        public ObservableCollection<View> Tabs { get; } = new ObservableCollection<View>();

        private readonly StackLayout _strip = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 16 };
        private readonly ContentView _body = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };
        /// <summary>
        /// Tabs whose view model has already been prepared and initialized. Nothing removes
        /// entries, so a tab is not initialized again after it is hidden and shown.
        /// </summary>
        private readonly HashSet<ITabbedContentView> _initialized = new HashSet<ITabbedContentView>();
        /// <summary>
        /// The tab currently in the body if it implements ITabbedContentView; null while the body
        /// holds a plain view or nothing.
        /// </summary>
        private ITabbedContentView _shown;

        public TabbedContent()
        {
            // Title row on top and the selected tab beneath, with the body filling the remaining
            // height.
            Content = new StackLayout { Spacing = 8, Children = { _strip, _body } };
            Tabs.CollectionChanged += (s, e) => BuildStrip();
        }

        /// <summary>
        /// Recreates one transparent button per tab in Tabs order, then reapplies the selection so
        /// the colors and body match the new buttons.
        /// </summary>
        private void BuildStrip()
        {
            _strip.Children.Clear();
            // Resolved through the MvvmCross IoC container on every rebuild, so a text provider
            // must be registered before tabs are added.
            var textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
            foreach (var tab in Tabs)
            {
                // Captured per iteration so each click handler selects its own tab; with three
                // tabs the buttons set indexes 0, 1 and 2.
                var index = _strip.Children.Count;
                var lang = (tab as ITabbedContentView)?.MvxLang?.Split('|');
                // MvxLang must split on '|' into exactly two parts, passed as the text provider's
                // two arguments. Any other shape, or a tab that is not ITabbedContentView, falls
                // back to the view's type name.
                var title = lang?.Length == 2 ? textProvider.GetText(lang[0], lang[1]) : tab.GetType().Name;
                var button = new Button { Text = title, BackgroundColor = Color.Transparent };
                button.Clicked += (s, e) => SelectedTabIndex = index;
                _strip.Children.Add(button);
            }
            ShowTab();
        }

        private void ShowTab()
        {
            // An out-of-range index, including any index while Tabs is empty, leaves the current
            // display untouched.
            if (SelectedTabIndex < 0 || SelectedTabIndex >= Tabs.Count)
                return;

            // Casts every strip child to Button, which holds because only BuildStrip fills the
            // strip.
            for (var i = 0; i < _strip.Children.Count; i++)
                ((Button)_strip.Children[i]).TextColor = i == SelectedTabIndex ? HighlightTextColor : DefaultColor;

            // Tabs are shown once the page has bound this control, so Parameter holds its value.
            var tab = Tabs[SelectedTabIndex];
            // Reselecting the shown tab, or selecting before a binding context exists, stops after
            // recoloring. The later binding-context change re-enters through
            // OnBindingContextChanged.
            if (_body.Content == tab || BindingContext == null)
                return;

            // The outgoing tab is told it disappeared before the body switches.
            _shown?.ViewDisappeared();
            _body.Content = tab;
            _shown = tab as ITabbedContentView;
            if (_shown == null)
                return;

            // Add returns true only the first time, so Prepare and Initialize run once per tab.
            // Initialize is started without being awaited.
            if (_initialized.Add(_shown))
            {
                _shown.ViewModel.Prepare(Parameter);
                _ = _shown.ViewModel.Initialize();
            }
            // Raises the appearing calls now if no Page ancestor is found or the host page is
            // already visible. Otherwise the page's Appearing handler raises them when the page
            // shows.
            if (HostPage() == null || _pageShown)
            {
                _shown.ViewAppearing();
                _shown.ViewAppeared();
            }
        }

        /// <summary>
        /// Cached after the first lookup, so the page handlers are attached only once.
        /// </summary>
        private Page _page;
        /// <summary>
        /// Set by the host page's Appearing event and cleared by its Disappearing event.
        /// </summary>
        private bool _pageShown;

        // The tab shown appears and disappears with the page that holds this control, as the tabs of a
        // tabbed page do: first when the page is shown, and again each time the user comes back to it.
        private Page HostPage()
        {
            // Walks up the parents only while no page is cached, and stops at the first Page
            // ancestor.
            for (var e = Parent; _page == null && e != null; e = e.Parent)
                if (e is Page page)
                {
                    _page = page;
                    page.Appearing += (s, a) => { _pageShown = true; _shown?.ViewAppearing(); _shown?.ViewAppeared(); };
                    page.Disappearing += (s, a) => { _pageShown = false; _shown?.ViewDisappeared(); };
                }
            return _page;
        }

        /// <summary>
        /// ShowTab waits for a binding context, so its arrival is what first puts the selected tab
        /// on screen.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            ShowTab();
        }

        private void OnParameterChanged()
        {
            // A new parameter reaches every tab already shown; the others get it when first shown.
            foreach (var tab in _initialized.ToList())
            {
                // Prepare runs before ReloadData so the reload sees the new parameter. The reload
                // is not awaited.
                tab.ViewModel.Prepare(Parameter);
                _ = tab.ViewModel.ReloadData();
            }
        }
    }
}
