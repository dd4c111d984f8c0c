/*
 * Expands the attached view upward to the top of Page, leaving the iOS safe-area gap, then shrinks
 * it back, animating the view and rotating Image at the same time. Setting FullScreen calls
 * Animate through the property's change callback. OnAttachedTo stores the view, and Page and Image
 * must be set first because Animate reads them. Expanding saves the current height in
 * _previousHeight, and collapsing restores it from there.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ValvaLor.Core.Behaviors
{
    public class AnimateFullScreenBehavior : BindableBehavior<View>
    {
        public View _view { get; set; }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            _view = bindable;
        }

        private const uint animationDurationMiliSeconds = 500;

        private double _previousHeight;

        public static readonly BindableProperty FullScreenProperty = BindableProperty.Create(propertyName: "FullScreen",
                                                                  returnType: typeof(bool),
                                                                  declaringType: typeof(AnimateFullScreenBehavior),
                                                                  defaultValue: false,
                                                                  defaultBindingMode: BindingMode.OneWay,
                                                                  propertyChanged: (b, o, n) =>
                                                                  {
                                                                      var behavior = ((AnimateFullScreenBehavior)b);
                                                                      behavior.Animate();
                                                                  });

        public bool FullScreen
        {
            get { return (bool)GetValue(FullScreenProperty); }
            set { SetValue(FullScreenProperty, value); }
        }

        private void Animate()
        {
           
            if (FullScreen)
            {
                double safeTop = 0;

                if (Device.RuntimePlatform == Device.iOS)
                {
                    // On iOS the gap is the top inset of Page's safe area, and a zero inset falls
                    // back to 20.
                    safeTop = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.GetSafeAreaInsets(Page).Top;
                    if (safeTop == 0)
                        safeTop = 20;                  
                }

                _previousHeight = _view.Height;

                // The offset is negative when the view sits below safeTop: with Y=300 and
                // safeTop=20 it is -280.
                var translateHeight = _view.Y * -1 + safeTop;
                // The height grows by the distance moved, so a height of 200 becomes 480 and the
                // bottom edge stays in place.
                _view.HeightRequest = (translateHeight * -1) + _previousHeight;
                // Layout applies the new size at once, so it is in place before the translation
                // animation runs.
                _view.Layout(new Rectangle(new Point(_view.X, _view.Y), new Size(_view.Width, _view.HeightRequest)));
                _view.TranslateTo(0, translateHeight, animationDurationMiliSeconds);
                Image.RotateXTo(180, animationDurationMiliSeconds);
            }
            else
            {
                // Restores the height saved when the view went full screen.
                _view.HeightRequest = _previousHeight;
                _view.TranslateTo(0, 0, animationDurationMiliSeconds);
                _view.Layout(new Rectangle(new Point(_view.X, _view.Y), new Size(_view.Width, _view.HeightRequest)));
                Image.RotateXTo(0, animationDurationMiliSeconds);
            }
        }

        protected override void OnDetachingFrom(View bindable)
        {
            base.OnDetachingFrom(bindable);
            // Drops the page and view references on detach; Image is left as it is.
            Page = null;
            _view = null;
        }

        public ContentPage Page { get; set; }
        public Image Image { get; set; }
    }
}
