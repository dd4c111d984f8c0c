// The device's screen as text: the page in front (through navigation, tabs, flyout and modal stacks) or the
// dialog over it, each element a person can use numbered, with what it shows. Input acts on these
// elements as a finger and a keyboard would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace AndroidHost
{
    sealed class Item
    {
        public string Text;
        public Action Tap;
        public Action<string> Type;
    }

    sealed class Screen
    {
        readonly List<Item> items = new List<Item>();
        readonly StringBuilder text = new StringBuilder();
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> rows = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        public IReadOnlyList<Item> Items => items;
        public override string ToString() => text.ToString();

        void Line(int depth, string s) { if (!string.IsNullOrWhiteSpace(s)) text.Append(new string(' ', 2 * depth)).AppendLine(s.Replace("\n", " ").Trim()); }

        // Set while a dialog is over the page: the page shows, but only the dialog takes input.
        public bool Covered;

        // The web page on the screen, if any (the 'web <url>' input follows a link in it).
        public WebView Web;

        int Add(int depth, string label, Action tap, Action<string> type = null)
        {
            if (Covered) { Line(depth, "· " + label); return 0; }
            items.Add(new Item { Text = label?.Trim() ?? "", Tap = tap, Type = type });
            Line(depth, $"[{items.Count}] {label}");
            return items.Count;
        }

        public void Dialog(string title, string message, IEnumerable<(string label, Action tap)> buttons, (string label, Action<string> type)? entry = null)
        {
            Covered = false;
            Line(0, "┌─ " + (string.IsNullOrEmpty(title) ? "Dialog" : title));
            Line(1, message);
            if (entry is { } e) Add(1, e.label, null, e.type);
            foreach (var (label, tap) in buttons) Add(1, $"({label})", tap);
            Line(0, "└─");
        }

        public void Page()
        {
            var shown = FormsPlatform.ShownPages();
            if (shown.Count == 0) { Line(0, "(no page)"); return; }
            foreach (var page in shown)
            {
                if (page is TabbedPage tabs)
                {
                    Line(0, "Tabs:");
                    foreach (var child in tabs.Children) { var c = child; Add(1, (c == tabs.CurrentPage ? "* " : "") + Title(c), () => tabs.CurrentPage = c); }
                }
                else if (page is FlyoutPage flyout)
                    Add(0, flyout.IsPresented ? "(close menu)" : "(menu)", () => flyout.IsPresented = !flyout.IsPresented);
            }
            var front = shown[shown.Count - 1];
            Line(0, $"══ {Title(front)} ══");
            foreach (var tool in front.ToolbarItems) { var t = tool; Add(0, $"(toolbar: {t.Text})", () => ((IMenuItemController)t).Activate()); }
            if (front is ContentPage content) View(content.Content, 0, false);
            else if (front is TemplatedPage templated) foreach (var child in ((IElementController)templated).LogicalChildren) View(child, 0, false);
            Line(0, "════");
        }

        static string Title(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title;

        static bool Shown(Element e) => !(e is VisualElement v) || v.IsVisible;

        static TapGestureRecognizer Tapper(View v) => v?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

        // All the words a view shows, to name it when it is tapped as a whole.
        static string Words(Element e)
        {
            if (e == null || !Shown(e)) return "";
            switch (e)
            {
                case Label l: return LabelText(l);
                case Button b: return b.Text;
                case Entry en: return en.Text;
                case Image i: return Name(i);
            }
            return string.Join(" ", ((IElementController)e).LogicalChildren.Select(Words).Where(w => !string.IsNullOrWhiteSpace(w)));
        }

        static string Name(VisualElement e)
        {
            var name = AutomationProperties.GetName(e) ?? e.AutomationId;
            if (string.IsNullOrEmpty(name) && e is Image image && image.Source is FileImageSource file) name = file.File;
            if (string.IsNullOrEmpty(name) && e is ImageButton button && button.Source is FileImageSource bfile) name = bfile.File;
            return name ?? "";
        }

        static string LabelText(Label l) => l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text;

        void View(Element e, int depth, bool quiet)
        {
            if (e == null || !Shown(e)) return;
            var view = e as View;
            var tapper = Tapper(view);
            if (tapper != null && !(e is Button))
            {
                var words = Words(e);
                Add(depth, string.IsNullOrWhiteSpace(words) ? $"({Name(view)} {e.GetType().Name})" : words, () => tapper.SendTapped(view));
                quiet = true;
            }
            switch (e)
            {
                case Label l:
                    if (l.FormattedText != null && l.FormattedText.Spans.Any(s => s.GestureRecognizers.Any()))
                        foreach (var span in l.FormattedText.Spans)
                        {
                            var st = span.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                            if (st != null) Add(depth, $"<{span.Text}>", () => st.SendTapped(l));
                        }
                    if (!quiet) Line(depth, LabelText(l));
                    return;
                case Button b:
                    Add(depth, $"({b.Text}{(b.IsEnabled ? "" : ", disabled")})", () => { if (b.IsEnabled) ((IButtonController)b).SendClicked(); });
                    return;
                case ImageButton ib:
                    Add(depth, $"(image button {Name(ib)})", () => { if (ib.IsEnabled) ((IButtonController)ib).SendClicked(); });
                    return;
                case SearchBar sb:
                    Add(depth, $"search \"{sb.Placeholder}\": {sb.Text}", () => ((ISearchBarController)sb).OnSearchButtonPressed(), t => { Typing(sb, t); ((ISearchBarController)sb).OnSearchButtonPressed(); });
                    return;
                case Entry en:
                    Add(depth, $"entry \"{en.Placeholder}\": {(en.IsPassword ? new string('•', en.Text?.Length ?? 0) : en.Text)}{(en.IsEnabled ? "" : " (disabled)")}",
                        () => ((IEntryController)en).SendCompleted(), t => Typing(en, t));
                    return;
                case Editor ed:
                    Add(depth, $"editor \"{ed.Placeholder}\": {ed.Text}", null, t => Typing(ed, t));
                    return;
                case Switch sw:
                    Add(depth, $"switch {(sw.IsToggled ? "[on]" : "[off]")}", () => { if (sw.IsEnabled) sw.IsToggled = !sw.IsToggled; });
                    return;
                case CheckBox cb:
                    Add(depth, $"checkbox {(cb.IsChecked ? "[x]" : "[ ]")}", () => { if (cb.IsEnabled) cb.IsChecked = !cb.IsChecked; });
                    return;
                case RadioButton rb:
                    Add(depth, $"radio {(rb.IsChecked ? "(•)" : "( )")} {rb.Content}", () => rb.IsChecked = true);
                    return;
                case Picker p:
                    var options = p.Items.ToList();
                    Add(depth, $"picker \"{p.Title}\": {(p.SelectedIndex >= 0 && p.SelectedIndex < options.Count ? options[p.SelectedIndex] : "(none)")}  options: {string.Join(" | ", options)}", null,
                        t => p.SelectedIndex = int.TryParse(t, out var n) && n >= 1 && n <= options.Count ? n - 1 : options.FindIndex(o => string.Equals(o, t, StringComparison.OrdinalIgnoreCase)));
                    return;
                case DatePicker dp:
                    Add(depth, $"date: {dp.Date.ToString(string.IsNullOrEmpty(dp.Format) ? "d" : dp.Format)}", null, t => { if (DateTime.TryParse(t, out var d)) dp.Date = d; });
                    return;
                case TimePicker tp:
                    Add(depth, $"time: {tp.Time}", null, t => { if (TimeSpan.TryParse(t, out var d)) tp.Time = d; });
                    return;
                case Slider sl:
                    Add(depth, $"slider {sl.Value:0.##} ({sl.Minimum:0.##} to {sl.Maximum:0.##}){(sl.IsEnabled ? "" : " (disabled)")}", null, t => { if (sl.IsEnabled && double.TryParse(t, out var v)) sl.Value = v; });
                    return;
                case ActivityIndicator ai:
                    if (ai.IsRunning) Line(depth, "(loading…)");
                    return;
                case WebView wv:
                    Web = wv;
                    Line(depth, $"[web page: {(wv.Source as UrlWebViewSource)?.Url ?? Cut((wv.Source as HtmlWebViewSource)?.Html)}]");
                    return;
                case ValvaLor.Core.Controls.Chart.ChartView chart:
                    if (chart.Chart != null) Line(depth, $"[{chart.Chart.GetType().Name}: {string.Join(" · ", chart.Chart.Entries?.Select(p => $"{p.CategoryLabel} {p.Label} {p.Value:0.##}".Trim()) ?? new string[0])}]");
                    return;
                case Xamarin.Forms.GoogleMaps.Map map:
                    Line(depth, $"[map, {map.Pins.Count} pins: {string.Join(" · ", map.Pins.Select(p => p.Label).Where(t => !string.IsNullOrEmpty(t)))}]");
                    return;
                case ListView lv:
                    List(lv, depth);
                    return;
                case Xamarin.Forms.CarouselView cv:
                    Carousel(cv, depth);
                    return;
                case ItemsView iv:
                    Collection(iv, depth);
                    return;
            }
            foreach (var child in ((IElementController)e).LogicalChildren.ToList()) View(child, depth + (e is Layout && !(e is ContentView) ? 0 : 0), quiet);
        }

        static string Cut(string s) => s == null ? "" : (s = System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", " ").Trim()).Length > 200 ? s.Substring(0, 200) + "…" : s;

        void Typing(InputView input, string value)
        {
            if (!input.IsEnabled) return;
            ((IElementController)input).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            input.Text = value;
            ((IElementController)input).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        void Typing(SearchBar input, string value) => input.Text = value;

        void Row(int depth, string words, Action tap, View content)
        {
            Add(depth, "› " + (string.IsNullOrWhiteSpace(words) ? "(row)" : words), tap);
            if (content != null) Inner(content, depth + 1);
        }

        // Controls inside a row (a button on a row) are numbered too; its text is already in the row's line.
        void Inner(Element e, int depth)
        {
            foreach (var child in ((IElementController)e).LogicalChildren)
            {
                if (!Shown(child)) continue;
                if (child is Button || child is Entry || child is Switch || child is CheckBox || child is ImageButton || Tapper(child as View) != null) View(child, depth, true);
                else Inner(child, depth);
            }
        }

        void List(ListView lv, int depth)
        {
            if (lv.HeaderElement != null) View(lv.HeaderElement, depth, false);
            var templated = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            if (lv.IsGroupingEnabled)
            {
                for (var g = 0; g < templated.Count; g++)
                {
                    var group = templated.GetGroup(g);
                    Line(depth, "— " + CellWords(group.HeaderContent));
                    for (var i = 0; i < group.Count; i++) { var cell = group[i]; int gi = g, ii = i; Row(depth + 1, CellWords(cell), () => Tapped(lv, cell, () => lv.NotifyRowTapped(gi, ii, cell)), (cell as ViewCell)?.View); }
                }
            }
            else
                for (var i = 0; i < templated.Count; i++) { var cell = templated[i]; int ii = i; Row(depth, CellWords(cell), () => Tapped(lv, cell, () => lv.NotifyRowTapped(ii, cell)), (cell as ViewCell)?.View); }
            if (lv.FooterElement != null) View(lv.FooterElement, depth, false);
        }

        static void Tapped(ListView lv, Cell cell, Action notify)
        {
            if (!cell.IsEnabled) return;
            notify();
            var tapper = Tapper((cell as ViewCell)?.View);
            if (tapper != null) tapper.SendTapped(((ViewCell)cell).View);
        }

        static string CellWords(Cell cell)
        {
            switch (cell)
            {
                case TextCell t: return $"{t.Text} {t.Detail}";
                case SwitchCell s: return $"{s.Text} {(s.On ? "[on]" : "[off]")}";
                case EntryCell en: return $"{en.Label}: {en.Text}";
                case ViewCell v: return Words(v.View);
            }
            return "";
        }

        View Realize(ItemsView iv, object item, DataTemplate template)
        {
            var cache = rows.GetOrCreateValue(iv);
            if (item != null && cache.TryGetValue(item, out var view)) return view;
            var chosen = template is DataTemplateSelector selector ? selector.SelectTemplate(item, iv) : template;
            var content = chosen?.CreateContent();
            view = (content as ViewCell)?.View ?? content as View ?? new Label { Text = item?.ToString() };  // a ViewCell template gives its View, as Forms does in a CollectionView
            iv.AddLogicalChild(view);
            view.BindingContext = item;
            if (item != null) cache[item] = view;
            return view;
        }

        void Collection(ItemsView iv, int depth)
        {
            var structured = iv as StructuredItemsView;
            if (structured?.Header is View header) View(header, depth, false); else if (structured?.Header != null) Line(depth, structured.Header.ToString());
            var list = iv.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (list.Count == 0)
            {
                if (iv.EmptyView is View empty) View(empty, depth, false); else if (iv.EmptyView != null) Line(depth, iv.EmptyView.ToString());
            }
            var grouped = iv is GroupableItemsView g && g.IsGrouped;
            foreach (var entry in list)
            {
                if (grouped && entry is IEnumerable group)
                {
                    var gh = ((GroupableItemsView)iv).GroupHeaderTemplate;
                    Line(depth, "— " + (gh != null ? Words(Realize(iv, entry, gh)) : entry.ToString()));
                    foreach (var item in group) CollectionRow(iv, item, depth + 1);
                }
                else CollectionRow(iv, entry, depth);
            }
            if (structured?.Footer is View footer) View(footer, depth, false); else if (structured?.Footer != null) Line(depth, structured.Footer.ToString());
        }

        void CollectionRow(ItemsView iv, object item, int depth)
        {
            var view = Realize(iv, item, iv.ItemTemplate);
            if (!Shown(view)) return;
            Row(depth, Words(view), () =>
            {
                if (iv is SelectableItemsView s)
                {
                    if (s.SelectionMode == SelectionMode.Single) s.SelectedItem = item;
                    else if (s.SelectionMode == SelectionMode.Multiple)
                    {
                        var selected = s.SelectedItems.ToList();
                        if (!selected.Remove(item)) selected.Add(item);
                        s.UpdateSelectedItems(selected);
                    }
                }
                Tapper(view)?.SendTapped(view);
            }, view);
        }

        void Carousel(Xamarin.Forms.CarouselView cv, int depth)
        {
            var list = cv.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (list.Count == 0) return;
            var position = Math.Max(0, Math.Min(cv.Position, list.Count - 1));
            Line(depth, $"carousel {position + 1}/{list.Count}:");
            View(Realize(cv, list[position], cv.ItemTemplate), depth + 1, false);
            if (position > 0) Add(depth, "(‹ swipe back)", () => { cv.Position = position - 1; cv.CurrentItem = list[position - 1]; });
            if (position < list.Count - 1) Add(depth, "(swipe on ›)", () => { cv.Position = position + 1; cv.CurrentItem = list[position + 1]; });
        }
    }
}
