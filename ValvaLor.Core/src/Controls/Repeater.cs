/*
 * Turns ItemsSource into child views by rebuilding the whole StackLayout each time. Populate
 * clears the children and creates each view through Create, which resolves template selectors and
 * sets binding contexts. A change to any template, to the grouping flag, to the source, or to the
 * contents of an observable source triggers a full rebuild. OnItemsSourceChanged moves the
 * collection subscription from the old source to the new one.
 */
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// A StackLayout that makes one child per item of ItemsSource from ItemTemplate (a view or a
    /// ViewCell), with an optional Separator template between items. It follows changes of an
    /// observable source. Grouped, each item is a group: its GroupHeaderTemplate, then its items;
    /// an empty source shows EmptyTemplate.
    /// </summary>
    public class Repeater : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(Repeater),
            propertyChanged: (b, o, n) => ((Repeater)b).OnItemsSourceChanged(o as IEnumerable, n as IEnumerable));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(Repeater),
            propertyChanged: (b, o, n) => ((Repeater)b).Populate());
        public static readonly BindableProperty SeparatorProperty = BindableProperty.Create(nameof(Separator), typeof(DataTemplate), typeof(Repeater),
            propertyChanged: (b, o, n) => ((Repeater)b).Populate());

        public static readonly BindableProperty IsGroupedProperty = BindableProperty.Create(nameof(IsGrouped), typeof(bool), typeof(Repeater), false,
            propertyChanged: (b, o, n) => ((Repeater)b).Populate());
        public static readonly BindableProperty GroupHeaderTemplateProperty = BindableProperty.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(Repeater),
            propertyChanged: (b, o, n) => ((Repeater)b).Populate());
        public static readonly BindableProperty EmptyTemplateProperty = BindableProperty.Create(nameof(EmptyTemplate), typeof(DataTemplate), typeof(Repeater),
            propertyChanged: (b, o, n) => ((Repeater)b).Populate());

        public bool IsGrouped { get => (bool)GetValue(IsGroupedProperty); set => SetValue(IsGroupedProperty, value); }
        public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
        public DataTemplate EmptyTemplate { get => (DataTemplate)GetValue(EmptyTemplateProperty); set => SetValue(EmptyTemplateProperty, value); }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate Separator { get => (DataTemplate)GetValue(SeparatorProperty); set => SetValue(SeparatorProperty, value); }

        private void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            // Unsubscribing the old collection stops a replaced source from still rebuilding this
            // repeater. A source that is not observable gets no subscription, so later changes to
            // its contents do not rebuild the children.
            if (oldSource is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnCollectionChanged;
            if (newSource is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnCollectionChanged;
            Populate();
        }

        /// <summary>
        /// The event arguments are ignored: an add, remove, move or reset all rebuild every child.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Populate();

        private void Populate()
        {
            Children.Clear();
            // Without a source or an item template nothing is shown. The return comes before the
            // empty check, so EmptyTemplate is not shown either.
            if (ItemsSource == null || ItemTemplate == null)
                return;

            var first = true;
            foreach (var item in ItemsSource)
            {
                // In grouped mode each item must itself be enumerable, or the cast throws. The
                // header is optional, and Separator is never used here.
                if (IsGrouped)
                {
                    if (GroupHeaderTemplate != null)
                        Children.Add(Create(GroupHeaderTemplate, item));
                    foreach (var groupItem in (IEnumerable)item)
                        Children.Add(Create(ItemTemplate, groupItem));
                    continue;
                }
                // A separator goes before every item except the first and is bound to the item
                // that follows it: A, B, C give A, separator(B), B, separator(C), C.
                if (!first && Separator != null)
                    Children.Add(Create(Separator, item));
                Children.Add(Create(ItemTemplate, item));
                first = false;
            }
            // EmptyTemplate binds to the repeater's own BindingContext because there is no item. A
            // grouped source whose groups are all empty and have no header template also ends up
            // here.
            if (Children.Count == 0 && EmptyTemplate != null)
                Children.Add(Create(EmptyTemplate, BindingContext));
        }

        private View Create(DataTemplate template, object item)
        {
            // A DataTemplateSelector is resolved for each item, so different items can get
            // different layouts.
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, this);

            var content = template.CreateContent();
            // A cell's own bindings (set in the template on the cell) read the item too.
            ((BindableObject)content).BindingContext = item;
            // Template content must be a ViewCell or a View, or the cast throws. For a cell, only
            // its View becomes the child.
            var view = content is ViewCell cell ? cell.View : (View)content;
            view.BindingContext = item;
            return view;
        }
    }
}
