/*
 * Focuses the attached element from two sources: a bound Page, whose Appearing event it follows,
 * and the IsFocused property.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Gives the element the focus once Page has appeared, and again whenever IsFocused turns true.
    /// </summary>
    public class DefaultFocusBehavior : BindableBehavior<VisualElement>
    {
        /// <summary>
        /// Moves the Appearing handler from the old page to the new one, so only the current page
        /// triggers focus.
        /// </summary>
        public static readonly BindableProperty PageProperty = BindableProperty.Create(nameof(Page), typeof(Page), typeof(DefaultFocusBehavior),
            propertyChanged: (b, o, n) => ((DefaultFocusBehavior)b).OnPageChanged((Page)o, (Page)n));
        /// <summary>
        /// Only a change to true focuses; false does nothing, and setting true while already true
        /// raises no change, so refocusing needs false and then true.
        /// </summary>
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.Create(nameof(IsFocused), typeof(bool), typeof(DefaultFocusBehavior), false,
            propertyChanged: (b, o, n) => { if ((bool)n) ((DefaultFocusBehavior)b).AssociatedObject?.Focus(); });

        public Page Page { get => (Page)GetValue(PageProperty); set => SetValue(PageProperty, value); }
        public bool IsFocused { get => (bool)GetValue(IsFocusedProperty); set => SetValue(IsFocusedProperty, value); }

        private void OnPageChanged(Page oldPage, Page newPage)
        {
            if (oldPage != null)
                oldPage.Appearing -= OnAppearing;
            if (newPage != null)
                newPage.Appearing += OnAppearing;
        }

        private void OnAppearing(object sender, System.EventArgs e) => AssociatedObject?.Focus();
    }
}
