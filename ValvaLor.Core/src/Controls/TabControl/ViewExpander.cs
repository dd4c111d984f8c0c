/*
 * Shows a view that arrives as its binding context. When UpdateStatusBar is set, it pushes that
 * view's attached status bar color to the platform service whenever the view becomes the
 * carousel's current item. It hooks the parent CarouselView's PositionChanged event once its
 * parent is set. If it moves to a different carousel, it unhooks the previous one.
 */
using System.Collections;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross;
using Xamarin.Forms;
using PositionChangedEventArgs = Xamarin.Forms.PositionChangedEventArgs;

namespace ValvaLor.Core.Controls.TabControl
{
    public class ViewExpander : ContentView
    {
        private readonly IPlatformService _platformService;
        private Xamarin.Forms.CarouselView _parent;

        public bool UpdateStatusBar { get; set; }

        public ViewExpander()
        {
            _platformService = Mvx.IoCProvider.Resolve<IPlatformService>();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Carousel items are expected to be the views themselves, so a context that is not a
            // View is ignored and the current content stays.
            if (BindingContext is View view)
            {
                SetContent(view);

                if (UpdateStatusBar)
                    UpdateStatusBarColor(view);
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // We need to wait for OnParentSet to be able to find its first parent

            if (Parent is Xamarin.Forms.CarouselView carouselView)
            {
                if (_parent != null && _parent != carouselView)
                {
                    if (UpdateStatusBar)
                        _parent.PositionChanged -= Carousel_PositionChanged;
                }

                _parent = carouselView;

                if (UpdateStatusBar)
                {
                    carouselView.PositionChanged += Carousel_PositionChanged;
                    var items = carouselView.ItemsSource as IList;
                    // Covers the case where this view is already the current item when attached,
                    // before any PositionChanged fires.
                    if (items != null && items[carouselView.Position] == Content)
                        UpdateStatusBarColor(Content);
                }


                // On iOS, when the carousel reports no visible views, the content is taken
                // directly from the item at the current position.
                if (Device.RuntimePlatform == Device.iOS)
                    if (carouselView.VisibleViews?.Count == 0)
                    {
                        var items = carouselView.ItemsSource as IList;
                        if (items != null && Content != items[carouselView.Position])
                            Content = items[carouselView.Position] as View;
                    }
            }
        }

        void SetContent(View view)
        {
            if (view == null)
                return;

            if (Content != view)
                Content = view;
        }

        void Carousel_PositionChanged(object sender, PositionChangedEventArgs e)
        {
            var items = _parent?.ItemsSource as IList;
            if (items != null)
            {
                // Every expander in the carousel receives this event; only the one whose content
                // is the new current item updates the status bar.
                var view = items[e.CurrentPosition] as View;
                if (view == Content)
                    UpdateStatusBarColor(view);
            }
        }

        private void UpdateStatusBarColor(View view)
        {
            var color = AttachedProperties.GetStatusBarColor(view);
            _platformService.UpdateStatusBar(color);
        }
    }
}
