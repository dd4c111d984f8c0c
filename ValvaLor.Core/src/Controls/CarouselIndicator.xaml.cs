/*
 * Draws one tappable indicator view per item in a bound list and keeps a zero-based Position
 * counted from the first item flagged IsActive. Setting ItemsSource rebuilds the child views,
 * recomputes that offset, runs TappedCommand once for the first active item on the first non-null
 * assignment, and sets Position to 0. A Position change clears IsSelected on the old item, sets it
 * on the new one, then scrolls to the matching child. Taps raise a static Tapped event and, for
 * active items, go through TappedCommand, which turns the item's list index back into a Position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public partial class CarouselIndicator : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IList<CarouselIndicatorItem>), typeof(CarouselIndicator), null, BindingMode.OneWay, null, ItemsSourcePropertyChanged);
        /// <summary>
        /// Defaults to -1, which maps to no item, and is two-way so taps flow back to the binding
        /// source.
        /// </summary>
        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(int), typeof(CarouselIndicator), -1, BindingMode.TwoWay, null, PositionPropertyChanged);

        public IList<CarouselIndicatorItem> ItemsSource
        {
            get => (IList<CarouselIndicatorItem>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }
        public int Position
        {
            get => (int)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        private bool _firstInit;
        /// <summary>
        /// Index of the first active item; Position plus this gives a list index, e.g. with two
        /// leading inactive items Position 0 is index 2.
        /// </summary>
        private int _inactiveOffset;

        public CarouselIndicator()
        {
            InitializeComponent();

            // ItemsSource is still null here, so the child views are built by PopulateItems
            // instead.
            BindableLayout.SetItemsSource(stackLayout, this.ItemsSource);
            BindableLayout.SetItemTemplate(stackLayout, indicatorItemTemplate);

            TappedCommand = new Command(OnTapped);
            _firstInit = true;
        }

        private static void ItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (CarouselIndicator)bindable;

            view.PopulateItems();
            view.CalculateInactiveOffset();

            // A null assignment leaves the flag set, so the one-time run waits for the first real
            // list.
            if (view.ItemsSource != null && view._firstInit)
            {
                var selectedItem = view.ItemsSource.FirstOrDefault(i => i.IsActive);
                if (view.TappedCommand.CanExecute(selectedItem))
                    view.TappedCommand.Execute(selectedItem);
                view._firstInit = false;
            }
            // Position 0 means the first active item of the new list.
            view.Position = 0;
        }

        private static void PositionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (CarouselIndicator)bindable;
            if (oldValue is int oldPos)
            {
                // The bounds check is needed because the old position may be the default -1 or
                // come from a previous, longer list.
                var oldIndex = oldPos + view._inactiveOffset;
                if (view.ItemsSource != null && oldIndex >= 0 && oldIndex < view.ItemsSource.Count)
                    view.ItemsSource[oldIndex].IsSelected = false;
            }
            if (newValue is int pos)
            {
                var index = pos + view._inactiveOffset;
                if (view.ItemsSource != null && index >= 0 && index < view.ItemsSource.Count)
                    view.ItemsSource[index].IsSelected = true;
            }
            // Runs even when the index is out of range; the scroll step exits when no child exists
            // there.
            view.ScrollToActivePosition();
        }

        private void PopulateItems()
        {
            if (ItemsSource == null)
            {
                stackLayout.Children.Clear();
                _inactiveOffset = 0;
                return;
            }

            stackLayout.Children.Clear();
            foreach (var item in this.ItemsSource)
            {
                // Each item gets its own view and tap recognizer, whose closure captures that
                // item.
                var view = indicatorItemTemplate.CreateContent() as View;
                view.BindingContext = item;
                view.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        Tapped?.Invoke(this, EventArgs.Empty);
                        // Inactive items only raise the event; they never move Position.
                        if (this.TappedCommand != null && item.IsActive)
                        {
                            if (this.TappedCommand.CanExecute(item))
                                this.TappedCommand.Execute(item);
                        }
                    })
                });
                stackLayout.Children.Add(view);
            }
        }

        private void CalculateInactiveOffset()
        {
            if (ItemsSource == null)
                return;

            // E.g. items [inactive, active, active] give an offset of 1.
            _inactiveOffset = ItemsSource.IndexOf(ItemsSource.FirstOrDefault(i => i.IsActive));
        }

        /// <summary>
        /// Static, so handlers hear taps from every instance.
        /// </summary>
        public static event EventHandler Tapped;
        public ICommand TappedCommand { get; private set; }
        private void OnTapped(object s)
        {
            var item = s as CarouselIndicatorItem;
            var newIndex = ItemsSource?.IndexOf(item);
            // E.g. tapping list index 3 with offset 1 sets Position 2.
            Position = newIndex.Value - _inactiveOffset;
        }

        public void ScrollToActivePosition()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (stackLayout.Children?.Count == 0)
                    return;

                await Task.Delay(200);

                // Position is read after the delay, so the latest value at that moment decides the
                // target.
                var view = stackLayout.Children?.ElementAtOrDefault(Position + _inactiveOffset);
                if (view == null)
                    return;

                Point p = scrollView.GetScrollPositionForElement(view, ScrollToPosition.MakeVisible);


                // Interpolates x from the current ScrollX to the target, calling an unanimated
                // ScrollToAsync each frame with Y fixed.
                Animation animation = new Animation(
                    x => scrollView.ScrollToAsync(x, p.Y, false),
                    scrollView.ScrollX,
                    p.X);

                // Ticks every 16 ms over 100 ms.
                animation.Commit(this, "scrollAnimation", 16, 100, Easing.SinInOut, (arg, success) => { });
            });
        }
    }
}
