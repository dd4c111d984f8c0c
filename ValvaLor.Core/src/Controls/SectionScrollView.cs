/*
 * Scrolls to a named section whenever the Section bindable property changes. The static change
 * handler finds the first direct child whose AutomationId equals the new value and animates a
 * scroll to that child's X and Y.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class SectionScrollView : ScrollView
    {
        public static readonly BindableProperty SectionProperty = BindableProperty.Create(nameof(Section), typeof(string), typeof(SectionScrollView), string.Empty, propertyChanged: Section_PropertyChanged);

        public string Section
        {
            get => (string)GetValue(SectionProperty);
            set => SetValue(SectionProperty, value);
        }

        private static void Section_PropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var scrollview = (SectionScrollView)bindable;
            var newSection = (string)newValue;

            // A null or empty value never scrolls.
            if (string.IsNullOrEmpty(newSection))
                return;

            VisualElement childSection = null;
            // Only StackLayout content is searched, and only its direct children.
            if (scrollview.Content is StackLayout inner)
            {
                foreach (var child in inner.Children)
                {
                    if (child.AutomationId == newSection)
                    {
                        childSection = child;
                        break;
                    }
                }
            }

            // With no match, nothing happens.
            if (childSection != null)
                scrollview.ScrollToAsync(childSection.X, childSection.Y, true);
        }
    }
}
