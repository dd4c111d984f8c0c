/*
 * A StackLayout that can freeze its children in place while a move is under way. The first layout
 * pass records its bounds, and OutsideContainer's Height is tracked as it changes. When IsMoving
 * turns true, the children are laid out once with the recorded width and the tracked height.
 * Further layout passes are then skipped until IsMoving turns false again.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;


namespace ValvaLor.Core.Controls
{
    public class AnimatedStackLayout : StackLayout
    {
        /// <summary>
        /// Last Height reported by OutsideContainer; stays 0 until that view raises a Height
        /// change.
        /// </summary>
        double _height;
        /// <summary>
        /// While true, LayoutChildren skips the base layout entirely.
        /// </summary>
        bool _restrictLayout;
        /// <summary>
        /// Bounds from the first layout pass only; they are never replaced afterwards.
        /// </summary>
        LayoutChild? _layoutChild;

        /// <summary>
        /// Setting this calls Moving with the new value, but only when the value actually changes.
        /// </summary>
        public static readonly BindableProperty IsMovingProperty = BindableProperty.Create(nameof(IsMoving), typeof(bool), typeof(AnimatedStackLayout), false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: IsMoving_PropertyChanged);
        public static readonly BindableProperty OutsideContainerProperty = BindableProperty.Create(nameof(OutsideContainer), typeof(View), typeof(AnimatedStackLayout), null, defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnOutsideContainerPropertyChanged);

        static void IsMoving_PropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (AnimatedStackLayout)bindable;

            control.Moving((bool)newValue);
        }

        public bool IsMoving
        {
            get { return (bool)GetValue(IsMovingProperty); }
            set { SetValue(IsMovingProperty, value); }
        }

        public View OutsideContainer
        {
            get { return (View)GetValue(OutsideContainerProperty); }
            set { SetValue(OutsideContainerProperty, value); }
        }

        static void OnOutsideContainerPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (AnimatedStackLayout)bindable;
            var outside = (View)newValue;

            // A null container attaches nothing and leaves _height at its last value.
            if (outside != null)
                outside.PropertyChanged += (s, a) =>
                {
                    if (a.PropertyName == nameof(Height))
                        control._height = outside.Height;
                };
        }


        /// <summary>
        /// The final layout must run before _restrictLayout is set, because once the flag is true
        /// LayoutChildren no longer calls the base layout. If no layout pass has happened yet, the
        /// width falls back to 0.
        /// </summary>
        public void Moving(bool isMoving)
        {
            if (isMoving)
                LayoutChildren(0, 0, _layoutChild?.Width ?? 0, _height);

            _restrictLayout = isMoving;
        }

        /// <summary>
        /// The bounds from the first call are recorded even if that call is itself skipped.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            if (_layoutChild == null)
                _layoutChild = new LayoutChild(x, y, width, height);

            if (!_restrictLayout)
                base.LayoutChildren(x, y, width, height);
        }
    }


    /// <summary>
    /// An immutable record of one rectangle's position and size.
    /// </summary>
    public struct LayoutChild
    {
        public readonly double X;
        public readonly double Y;
        public readonly double Width;
        public readonly double Height;

        public LayoutChild(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }
}
