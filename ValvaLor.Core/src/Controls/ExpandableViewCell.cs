/*
 * A list cell that triggers a re-layout whenever IsExpanded is set. On Android it calls its own
 * ForceUpdateSize. On iOS it invokes a delegate that is wired in OnParentSet when the parent is a
 * ResizeListView, and that delegate calls the list's ForceUpdate. When IsAuto is true, attaching
 * the cell also sets Height to ExpandedHeight.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class ExpandableViewCell : ViewCell
    {
        #region Bindable Properties

        public static readonly BindableProperty IsAutoProperty =
            BindableProperty.Create(
            "IsAuto",
            typeof(bool),
            typeof(ExpandableViewCell),
            default(bool),
            BindingMode.OneWay);

        public static readonly BindableProperty ExpandedHeightProperty =
            BindableProperty.Create(
            "ExpandedHeight",
            typeof(double),
            typeof(ExpandableViewCell),
            default(double),
            BindingMode.OneWay);

        /// <summary>
        /// The static OnPropertyChanged is registered as this property's change callback, so each
        /// new IsExpanded value runs the platform-specific resize below.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(
            "IsExpanded",
            typeof(bool),
            typeof(ExpandableViewCell),
            default(bool),
            BindingMode.OneWay,
            null,
                OnPropertyChanged);

        /// <summary>
        /// Null unless the parent is a ResizeListView, so in that case the iOS branch of
        /// OnPropertyChanged does nothing.
        /// </summary>
        private System.Action _forceUpdate;

        protected override void OnParentSet()
        {
            base.OnParentSet();

            var p = Parent;
            // The lambda reads listView.ForceUpdate each time it runs, so a delegate assigned to
            // the list after attachment is still the one called.
            if (p is ResizeListView listView)
            {
                _forceUpdate += () =>
                {
                    listView.ForceUpdate?.Invoke();
                };
            }

            // This is applied only when the parent is set, so later changes to ExpandedHeight or
            // IsAuto do not update Height here.
            if (IsAuto)
                Height = ExpandedHeight;
        }

        public bool IsAuto
        {
            get => (bool)GetValue(IsAutoProperty);
            set => SetValue(IsAutoProperty, value);
        }

        public double ExpandedHeight
        {
            get => (double)GetValue(ExpandedHeightProperty);
            set => SetValue(ExpandedHeightProperty, value);
        }
        #endregion

        #region Life Cycle

        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var t = (ExpandableViewCell)bindable;

            // Android: the cell asks its host list to re-measure it through
            // ViewCell.ForceUpdateSize.
            if (oldValue != newValue &&
                Device.RuntimePlatform == Device.Android)
            {
                t.ForceUpdateSize();
            }
            // iOS: there is no value comparison, and resizing is left to the parent list's
            // ForceUpdate.
            if (Device.RuntimePlatform == Device.iOS)
                t._forceUpdate?.Invoke();
        }
        #endregion

        #region Public properties
        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }
        #endregion
    }
}
