/*
 * Paints a skeleton placeholder of two left-aligned bars and a circle near the right edge, with
 * the bars centred vertically in the canvas. DrawCanvas derives positions from the bindable
 * heights and width fractions. It cuts each shape out of the clip through one reused path, then
 * fills the remainder white. GetGridHeight reports the summed bar heights.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    public class SkeletonLoadShortCutBlock : SkeletonLoad
    {
        public static BindableProperty TopLineWidthPercentProperty = BindableProperty.Create(nameof(TopLineWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.4f);
        public static BindableProperty TopLineHeightProperty = BindableProperty.Create(nameof(TopLineHeight), typeof(int), typeof(SkeletonLoadAccountSelectionBlock), 70);
        public static BindableProperty SecondLineWidthPercentProperty = BindableProperty.Create(nameof(SecondLineWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.45f);
        public static BindableProperty SecondLineHeightProperty = BindableProperty.Create(nameof(SecondLineHeight), typeof(int), typeof(SkeletonLoadAccountSelectionBlock), 70);

        public SkeletonLoadShortCutBlock()
        {
        }

        protected override float GetGridHeight()
        {
            // With defaults this is 70 + 70 = 140.
            return TopLineHeight + SecondLineHeight;
        }

        public float TopLineWidthPercent
        {
            get => (float)GetValue(TopLineWidthPercentProperty);
            set => SetValue(TopLineWidthPercentProperty, value);
        }

        public int TopLineHeight
        {
            get => (int)GetValue(TopLineHeightProperty);
            set => SetValue(TopLineHeightProperty, value);
        }

        public float SecondLineWidthPercent
        {
            get => (float)GetValue(SecondLineWidthPercentProperty);
            set => SetValue(SecondLineWidthPercentProperty, value);
        }

        public int SecondLineHeight
        {
            get => (int)GetValue(SecondLineHeightProperty);
            set => SetValue(SecondLineHeightProperty, value);
        }

        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            int width = info.Width;
            // This is read before any ClipPath call in this method, so it reflects the clip the
            // canvas had on entry.
            float height = canvas.LocalClipBounds.Height;

            // Centres both bars plus their 20 px gap. A 300 px tall clip with defaults gives
            // topTop = (300 - 160) / 2 = 70, a top bar from 70 to 140 and a second bar from 160 to
            // 230.
            float topTop = (height - (TopLineHeight + SecondLineHeight + 20)) / 2f;
            float topBottom = topTop + TopLineHeight;
            float secondTop = topBottom + 20;
            float secondBottom = secondTop + SecondLineHeight;

            float topLineWidth = width * TopLineWidthPercent;
            float secondLineWidth = width * SecondLineWidthPercent;

            // AddCircle treats circleLeft and circleTop as the centre. On a 1000 px wide surface
            // with the example above, the centre is (880, 150) and the radius is 8% of the width,
            // 80.
            float circleLeft = (float)(width - (width * 0.12));
            float circleTop = topBottom + 10;

            // Clears to transparent, so the bars and circle stay transparent once the white fill
            // runs.
            canvas.Clear();

            using (var path = new SKPath())
            {

                // Both bars start at x = 20 and end at their width fraction. The default 0.4 on a
                // 1000 px surface ends the top bar at 400.
                SKRect topLine = new SKRect(20, topTop, topLineWidth, topBottom);
                // Reset empties the shared path so each clip call carries one shape only.
                path.Reset();
                path.AddRect(topLine);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                SKRect secondLine = new SKRect(20, secondTop, secondLineWidth, secondBottom);
                path.Reset();
                path.AddRect(secondLine);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                path.Reset();
                path.AddCircle(circleLeft, circleTop, (float)(width * 0.08));
                // The circle is cut out of the clip with the two bars, like every other
                // shape.
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                using (SKPaint p = new SKPaint())
                {
                    p.Style = SKPaintStyle.Fill;
                    p.Color = SKColors.White;
                    canvas.DrawPaint(p);
                }
            }
        }


    }
}
