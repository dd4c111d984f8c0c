/*
 * Draws a skeleton placeholder of stacked bars by masking. The canvas is cleared, each bar
 * rectangle is subtracted from the clip, and one white fill then paints everything except the
 * bars, which keep the cleared colour. GetGridHeight reports the height of the same layout, so
 * RepeatCount, TopLineHheight and the fixed 35 margin must stay in step between the two overrides.
 * RepeatCount, TopLineWidthPercent and TopLineHheight are bindable properties, read again on every
 * paint.
 */
using SkiaSharp.Views.Forms;
using SkiaSharp;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    public class SkeletonContactInfoBlock : SkeletonLoad
    {
        public SkeletonContactInfoBlock() : base()
        {
        }

        private const int _rowHeight = 70;
        private const int _rowMargin = 35;

        /// <summary>
        /// Reports the drawn height including margins, so with defaults 35 + 4 * 105 = 455.
        /// </summary>
        protected override float GetGridHeight()
        {
            // The float cast makes the product a float, and a RepeatCount of zero leaves just the
            // leading 35.
            return _rowMargin + (TopLineHheight + _rowMargin) * (float)RepeatCount;
        }

        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            int fullRowWidthPx = args.Info.Width;
            // Bars run from x 0 to this fraction of the surface width in pixels: on a 1000 px
            // surface the default 0.8 ends each bar at x 800.
            float posXEndPx = (float)(fullRowWidthPx * TopLineWidthPercent);

            // Clears to transparent, and those pixels survive only inside the bars that the clip
            // will exclude.
            canvas.Clear();

            var rowBeginLeftLinePt = _rowMargin;
            var rowEndLeftLinePt = rowBeginLeftLinePt + TopLineHheight;
            var startXPx = 0;
            using (var path = new SKPath())
            {
                // Rows step by TopLineHheight + 35. With defaults the bars cover y 35–105,
                // 140–210, 245–315 and 350–420.
                for (int i = 0; i < RepeatCount; i++)
                {
                    SKRect rect = new SKRect(startXPx, rowBeginLeftLinePt, posXEndPx, rowEndLeftLinePt);
                    path.Reset();
                    path.AddRect(rect, SKPathDirection.Clockwise);
                    // Difference shrinks the clip cumulatively, so after the loop every bar is
                    // outside it. The Reset above keeps the reused path to one rectangle per pass,
                    // and antialiasing is off, which gives hard bar edges.
                    canvas.ClipPath(path, SKClipOperation.Difference, false);
                    rowBeginLeftLinePt = rowEndLeftLinePt + _rowMargin;
                    rowEndLeftLinePt = rowBeginLeftLinePt + TopLineHheight;
                }

                using SKPaint paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = SKColors.White
                };
                // DrawPaint fills the whole remaining clip, so everything but the bars turns
                // white; with RepeatCount zero the entire surface is white.
                canvas.DrawPaint(paint);
            }
        }

        /// <summary>
        /// Defaults to four rows. The setter also raises PropertyChanged for RepeatCount explicitly
        /// after storing the value.
        /// </summary>
        public static BindableProperty RepeatCountProperty =
            BindableProperty.Create(
                nameof(RepeatCount),
                typeof(int),
                typeof(SkeletonContactInfoBlock),
                4);

        public int RepeatCount
        {
            get
            {
                return (int)GetValue(RepeatCountProperty);
            }
            set
            {
                SetValue(RepeatCountProperty, value);
                OnPropertyChanged(nameof(RepeatCount));
            }
        }

        public static BindableProperty TopLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(TopLineWidthPercent),
                typeof(float),
                typeof(SkeletonContactInfoBlock),
                0.8f);

        public float TopLineWidthPercent
        {
            get
            {
                return (float)GetValue(TopLineWidthPercentProperty);
            }
            set
            {
                SetValue(TopLineWidthPercentProperty, value);
            }
        }


        public static BindableProperty TopLineHheightProperty =
            BindableProperty.Create(
                nameof(TopLineHheight),
                typeof(int),
                typeof(SkeletonContactInfoBlock),
                70);

        public int TopLineHheight
        {
            get
            {
                return (int)GetValue(TopLineHheightProperty);
            }
            set
            {
                SetValue(TopLineHheightProperty, value);
            }
        }
    }

}
