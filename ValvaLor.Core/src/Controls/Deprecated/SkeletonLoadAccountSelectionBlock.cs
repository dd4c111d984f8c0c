/*
 * Draws an account-list skeleton in which each row has an avatar circle, a wide top bar and a
 * shorter second bar, using the mask technique: clear, subtract each shape from the clip, then
 * fill the rest white. DrawCanvas advances a running y position through RepeatCount rows.
 * GetGridHeight multiplies the same per-row pitch by the row count, so any change to the gaps in
 * one must be mirrored in the other. Sizes are bindable properties with defaults, applied directly
 * as pixel values on the surface.
 */
using SkiaSharp.Views.Forms;
using SkiaSharp;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    public class SkeletonLoadAccountSelectionBlock : SkeletonLoad
    {
        public SkeletonLoadAccountSelectionBlock() : base()
        {
        }

        private const int _rowMargin = 35;

        /// <summary>
        /// Height reported for layout is the row pitch DrawCanvas uses times the row count, so with
        /// defaults it is 250 * 4 = 1000, covering every drawn row.
        /// </summary>
        protected override float GetGridHeight()
        {
            return (_rowMargin + 35 + TopLineHeight + 20 + SecondLineHeight + 20) * RepeatCount;
        }

        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            int fullRowWidthPx = args.Info.Width;
            float circleXCenterPx = (float)(fullRowWidthPx * 0.09);
            // Left edge for both bars: a 20 inset, then the circle's diameter, then a 30 gap. With
            // the default radius 70 this is 190, and the circle occupies x 20–160.
            int lowerCircleXBoundPx = 20 + CircleRadius * 2 + 30;

            // The top bar is 35 taller than TopLineHeight, so with defaults it is 105 high.
            int rowHeightPx = 35 + TopLineHeight;

            //Begin
            int topLinePosYBeginPx = _rowMargin;
            int topLinePosYEndPx = topLinePosYBeginPx + rowHeightPx;

            // On a 1000 px surface the defaults put the top bar's right end at 800 and the second
            // bar's at 450.
            float topLineXEndPx = (float)(fullRowWidthPx * TopLineWidthPercent);
            float secondLineXEndPx = (float)(fullRowWidthPx * SecondLineWidthPercent);


            canvas.Clear();
            using (var path = new SKPath())
            {
                for (int i = 0; i < RepeatCount; i++)
                {
                    // With defaults the first row's top bar spans y 35–140 and its second bar y
                    // 160–230.
                    int secondLinePosYBeginPx = topLinePosYEndPx + 20;
                    int secondLinePosYEndPx = secondLinePosYBeginPx + SecondLineHeight;

                    int circlePosYCenterPx = topLinePosYEndPx;
                    // The circle is centred 10 below the top bar's bottom edge. For the first row
                    // that is y 150, and with radius 70 it spans y 80–220.
                    int circlePosYCenterPx2 = topLinePosYEndPx + 10;

                    SKRect rect = new SKRect(lowerCircleXBoundPx, topLinePosYBeginPx, topLineXEndPx, topLinePosYEndPx);
                    path.Reset();
                    path.AddRect(rect, SKPathDirection.Clockwise);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // The path was not reset after the top bar, so this clip subtracts the bar
                    // again together with the circle. The bar was already excluded, so only the
                    // circle changes the clip.
                    path.AddCircle(20 + CircleRadius, circlePosYCenterPx2, CircleRadius, SKPathDirection.Clockwise);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    SKRect rect2 = new SKRect(lowerCircleXBoundPx, secondLinePosYBeginPx, secondLineXEndPx, secondLinePosYEndPx);
                    SKRoundRect roundRect2 = new SKRoundRect(rect2);
                    path.Reset();
                    path.AddRoundRect(roundRect2, SKPathDirection.Clockwise);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // The next row starts 55 below the second bar (35 margin plus 20), so rows
                    // repeat every 250 with defaults and the second row's top bar begins at y 285.
                    topLinePosYBeginPx = secondLinePosYEndPx + _rowMargin + 20;
                    topLinePosYEndPx = topLinePosYBeginPx + rowHeightPx;
                }

                using SKPaint paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = SKColors.White
                };
                // Paints white over everything left in the clip, leaving the circles and bars at
                // the cleared colour.
                canvas.DrawPaint(paint);
            }
        }

        /// <summary>
        /// new hides an inherited RepeatCountProperty, so this class's RepeatCount reads and writes
        /// this field, whose default is four rows.
        /// </summary>
        public static new BindableProperty RepeatCountProperty =
            BindableProperty.Create(
                nameof(RepeatCount),
                typeof(int),
                typeof(SkeletonLoadAccountSelectionBlock),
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
                typeof(SkeletonLoadAccountSelectionBlock),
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


        public static BindableProperty TopLineHeightProperty =
            BindableProperty.Create(
                nameof(TopLineHeight),
                typeof(int),
                typeof(SkeletonLoadAccountSelectionBlock),
                70);

        public int TopLineHeight
        {
            get
            {
                return (int)GetValue(TopLineHeightProperty);
            }
            set
            {
                SetValue(TopLineHeightProperty, value);
            }
        }


        public static BindableProperty SecondLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(SecondLineWidthPercent),
                typeof(float),
                typeof(SkeletonLoadAccountSelectionBlock),
                0.45f);

        public float SecondLineWidthPercent
        {
            get
            {
                return (float)GetValue(SecondLineWidthPercentProperty);
            }
            set
            {
                SetValue(SecondLineWidthPercentProperty, value);
            }
        }

        public static BindableProperty SecondLineHeightProperty =
            BindableProperty.Create(
                nameof(SecondLineHeight),
                typeof(int),
                typeof(SkeletonLoadAccountSelectionBlock),
                70);

        public int SecondLineHeight
        {
            get
            {
                return (int)GetValue(SecondLineHeightProperty);
            }
            set
            {
                SetValue(SecondLineHeightProperty, value);
            }
        }

        /// <summary>
        /// The radius feeds both the circle and the bars' left edge at 20 + 2 × radius + 30, so
        /// changing it moves the bars too.
        /// </summary>
        public static BindableProperty CircleRadiusProperty =
            BindableProperty.Create(
                nameof(CircleRadius),
                typeof(int),
                typeof(SkeletonLoadAccountSelectionBlock),
                70);

        public int CircleRadius
        {
            get
            {
                return (int)GetValue(CircleRadiusProperty);
            }
            set
            {
                SetValue(CircleRadiusProperty, value);
            }
        }
    }

}
