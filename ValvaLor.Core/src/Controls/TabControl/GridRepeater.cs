/*
 * Lays out a single-row grid with one column per item of a bound list, with an optional separator
 * column between neighbouring items. Setting ItemsSource rebuilds all rows, columns and children
 * through Populate. So does the first ItemTemplate assignment once items exist. While Populate
 * runs, layout invalidation is held back and requested once at the end, so each child addition
 * does not trigger its own layout pass.
 */
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.TabControl
{
    public class GridRepeater : Grid
    {
        public static readonly BindableProperty SeparatorProperty =
            BindableProperty.Create(nameof(Separator), typeof(DataTemplate), typeof(GridRepeater), null);

        public DataTemplate Separator
        {
            get { return GetValue(SeparatorProperty) as DataTemplate; }
            set { SetValue(SeparatorProperty, value); }
        }

        /// <summary>
        /// Repopulates only when a template is assigned for the first time (old value null) and
        /// items are already bound; replacing one template with another does not rebuild.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(GridRepeater),
            propertyChanged: (b, o, n) =>
            {
                var repeater = (GridRepeater)b;

                if (o == null && repeater.ItemsSource != null)
                {
                    repeater.Populate(repeater.ItemsSource);
                }
            });

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        bool _isPopulating;
        protected override void InvalidateLayout()
        {
            if (!_isPopulating) base.InvalidateLayout();
        }



        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(GridRepeater), null, propertyChanged: (b, o, n) =>
            {
                var repeater = (GridRepeater)b;
                repeater.Populate((IList)n);
            });

        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public void Populate(IList list)
        {
            try
            {
                _isPopulating = true;

                ColumnDefinitions.Clear();
                RowDefinitions.Clear();
                Children.Clear();

                // Clearing happens before these checks, so a null list or a missing template
                // leaves the grid empty.
                if (list == null) return;
                if (ItemTemplate == null) return;

                RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var column = 0;
                // This count of remaining items is taken from ItemsSource and counts down per
                // item. It places a separator only between items, never after the last one.
                var count = ItemsSource?.Cast<object>().Count() ?? 0;

                foreach (var obj in list)
                {
                    // Example: three items with a Separator give five columns (Auto item, Star
                    // separator, Auto, Star, Auto). Without a Separator, each item column is Star,
                    // so the items share the width equally.
                    ColumnDefinitions.Add(new ColumnDefinition { Width = Separator != null ? GridLength.Auto : GridLength.Star });



                    // Templates, including those returned by a DataTemplateSelector, must create a
                    // ViewCell, otherwise the cast throws. Only the cell's View is placed in the
                    // grid.
                    ViewCell view = null;

                    if (ItemTemplate is DataTemplateSelector selector)
                        view = (ViewCell)selector.SelectTemplate(obj, this).CreateContent();
                    else
                        view = (ViewCell)ItemTemplate.CreateContent();

                    view.View.BindingContext = obj;

                    Children.Add(view.View, column, 0);
                    column++;
                    count--;

                    if (count > 0 && Separator != null)
                    {
                        var separator = (ViewCell)Separator.CreateContent();
                        separator.View.BindingContext = obj;

                        if (separator is ViewCell cell)
                        {
                            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                            Children.Add(cell.View, column, 0);
                            column++;
                            cell.BindingContext = obj;
                        }
                    }
                }
            }
            finally
            {
                // Runs even on an early return or an exception, so the flag is cleared and a
                // single layout pass is requested.
                _isPopulating = false;
                InvalidateLayout();
            }

        }
    }
}
