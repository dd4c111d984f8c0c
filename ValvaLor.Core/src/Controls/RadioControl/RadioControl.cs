/*
 * Renders a vertical list with one radio button per RadioSelection in ItemsSource. It keeps
 * SelectedItem, each button's IsChecked and each item's IsSelected in agreement. Populate rebuilds
 * every row when ItemsSource or HasShadow changes. ShowSelection reapplies the selection after
 * each rebuild and whenever SelectedItem changes, so a user's check goes from the button to
 * SelectedItem and back out to all buttons.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.RadioControl
{
    /// <summary>
    /// One option of a RadioControl.
    /// </summary>
    public class RadioSelection
    {
        public string Id { get; set; }
        public string Heading { get; set; }
        public string Description { get; set; }
        public bool IsSelected { get; set; }
    }

    /// <summary>
    /// A list of RadioSelection options of which one is picked; SelectedItem binds two-way.
    /// </summary>
    public class RadioControl : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadioControl),
            propertyChanged: (b, o, n) => ((RadioControl)b).Populate());
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(RadioSelection), typeof(RadioControl), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((RadioControl)b).ShowSelection());
        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(nameof(HasShadow), typeof(bool), typeof(RadioControl), false,
            propertyChanged: (b, o, n) => ((RadioControl)b).Populate());

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public RadioSelection SelectedItem { get => (RadioSelection)GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public bool HasShadow { get => (bool)GetValue(HasShadowProperty); set => SetValue(HasShadowProperty, value); }

        private readonly List<RadioButton> _buttons = new List<RadioButton>();

        public RadioControl() => Spacing = 12;

        /// <summary>
        /// Only a new ItemsSource or HasShadow value causes a rebuild. Entries that are not
        /// RadioSelection are skipped, and a null source leaves the control empty. _buttons is
        /// rebuilt alongside the rows so that ShowSelection can reach them.
        /// </summary>
        private void Populate()
        {
            Children.Clear();
            _buttons.Clear();
            foreach (var item in ItemsSource?.OfType<RadioSelection>() ?? Enumerable.Empty<RadioSelection>())
            {
                var button = new RadioButton { Content = item.Heading, Value = item, AutomationId = item.Id };
                _buttons.Add(button);
                button.CheckedChanged += (s, e) =>
                {
                    // Only checks count. The uncheck events raised when ShowSelection clears the
                    // other buttons are ignored, so they cannot overwrite SelectedItem.
                    if (e.Value)
                        SelectedItem = item;
                };
                var option = new StackLayout { Spacing = 2, Children = { button } };
                if (!string.IsNullOrEmpty(item.Description))
                    option.Children.Add(new Label { Text = item.Description, Margin = new Thickness(32, 0, 0, 0) });
                Children.Add(HasShadow ? new Frame { HasShadow = true, Padding = 12, Content = option } : (View)option);
            }
            ShowSelection();
        }

        private void ShowSelection()
        {
            foreach (var button in _buttons)
            {
                var item = (RadioSelection)button.Value;
                // Matching is by reference, so a SelectedItem that is not one of the listed
                // instances unchecks every button. This loop setting the other buttons to false is
                // what makes the choice exclusive. It also writes IsSelected on the caller's own
                // items.
                item.IsSelected = item == SelectedItem;
                button.IsChecked = item.IsSelected;
            }
        }
    }
}
