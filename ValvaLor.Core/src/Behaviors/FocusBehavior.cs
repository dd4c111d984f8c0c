using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// The attached IsFocused property follows the element's focus both ways: setting it true
    /// focuses the element, false unfocuses it, and the behavior writes the element's own focus
    /// changes back, so a two-way binding sees them.
    /// </summary>
    public class FocusBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.CreateAttached("IsFocused", typeof(bool), typeof(FocusBehavior), false,
            propertyChanged: (b, o, n) =>
            {
                if (!(b is VisualElement element) || element.IsFocused == (bool)n)
                    return;
                if ((bool)n)
                    element.Focus();
                else
                    element.Unfocus();
            });

        public static bool GetIsFocused(BindableObject view) => (bool)view.GetValue(IsFocusedProperty);

        public static void SetIsFocused(BindableObject view, bool value) => view.SetValue(IsFocusedProperty, value);

        protected override void OnAttachedTo(VisualElement element)
        {
            base.OnAttachedTo(element);
            element.Focused += OnFocusChanged;
            element.Unfocused += OnFocusChanged;
        }

        protected override void OnDetachingFrom(VisualElement element)
        {
            element.Focused -= OnFocusChanged;
            element.Unfocused -= OnFocusChanged;
            base.OnDetachingFrom(element);
        }

        private static void OnFocusChanged(object sender, FocusEventArgs e) => SetIsFocused((VisualElement)sender, e.IsFocused);
    }
}
