/*
 * A button that fades a highlight color in and out over its background on each click, then
 * restores the original background. Assigning ClickHighlightColor is what subscribes the click
 * handler, so no animation runs until it is set. The handler reads the current ClickHighlightColor
 * at click time rather than the value passed when it was assigned.
 */
using Xamarin.Forms;
using ValvaLor.Core.Effects;

namespace ValvaLor.Core.Controls
{
    public class TransparentButton : Button
    {
        public Color ClickHighlightColor
        {
            get => (Color)GetValue(ClickHighlightColorProperty);
            set => SetValue(ClickHighlightColorProperty, value);
        }

        public static readonly BindableProperty ClickHighlightColorProperty =
            BindableProperty.Create("ClickHighlightColor", typeof(Color), typeof(Color), propertyChanged: ClickHighlightColorPropertyChanged);

        private readonly double finalOpacity = 0.8;
        private bool isAnimating;
        private readonly object mutex = new object();
        public TransparentButton()
        {
            Effects.Add(new TransparentSelectableEffect());
        }

        private void SetClickHighlightColor(Color color)
        {
            // hook button clicked event
            Clicked += Btntest_Clicked;
        }

        private void Btntest_Clicked(object sender, System.EventArgs e)
        {
            // The flag, read and written under the lock, drops clicks that arrive while an
            // animation is still running.
            lock (mutex)
            {
                if (!isAnimating)
                {
                    isAnimating = true;

                    var originalColor = BackgroundColor;
                    Color newColor = ClickHighlightColor;

                    var animation = new Animation();
                    // Worked values: the first half maps v from 0 to 0.5, so alpha rises from 0 to
                    // 0.4. The second half maps v from 0.5 to 1, so alpha falls from 0.4 to 0.
                    // Peak alpha is therefore half of finalOpacity.
                    animation.Add(0, 0.5, new Animation((v) => BackgroundColor = Color.FromRgba(newColor.R,
                                                                                                    newColor.G,
                                                                                                    newColor.B,
                                                                                                    v * finalOpacity), 0, 0.5));
                    animation.Add(0.5, 1, new Animation((v) => BackgroundColor = Color.FromRgba(newColor.R,
                                                                                                      newColor.G,
                                                                                                      newColor.B,
                                                                                          finalOpacity - (v * finalOpacity)),
                                                                                                 0.5,
                                                                                                 1));

                    // animate color change on button. 
                    animation.Commit(this, "BackgroundHighlight", 16, 250, Easing.Linear, (d, b) =>
                    {
                        // The finished callback restores the background captured before the
                        // animation. It then clears the flag so the next click can animate.
                        BackgroundColor = originalColor;
                        lock (mutex)
                        {
                            isAnimating = false;
                        }

                    });
                }
            }
        }

        static void ClickHighlightColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var b = bindable as TransparentButton;
            b.SetClickHighlightColor((Color)newValue);
        }
    }
}
