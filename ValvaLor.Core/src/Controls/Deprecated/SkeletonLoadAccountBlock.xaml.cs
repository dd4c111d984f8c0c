/*
 * Paints an account-block placeholder: a circle at the top left and three bars to its right,
 * stacked with fixed spacing, whose heights and widths (as fractions of the canvas width) come
 * from bindable properties. The base class calls DrawCanvas on each repaint and then sizes its
 * back layer from GetGridHeight, so both overrides read the same height properties. The shapes are
 * cut out of the clip rather than drawn, and the rest is filled white, leaving them as holes.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;


#nullable enable
namespace ValvaLor.Core.Controls.Deprecated
{
    /// <inheritdoc />
    /// <summary>
    ///     Wallet home screen skeleton loader.
    /// </summary>
    public partial class SkeletonLoadAccountBlock : SkeletonLoad
    {
        /// <summary>
        ///     Bindable width percentage for the top width layer.
        /// </summary>
        public static BindableProperty TopLineWidthPercentProperty = 
            BindableProperty.Create(nameof(TopLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountBlock), .4f);

        /// <summary>
        ///     Bindable height for the top width layer.
        /// </summary>
        public static BindableProperty TopLineHeightProperty = 
            BindableProperty.Create(nameof(TopLineHeight), typeof(int), typeof(SkeletonLoadAccountBlock), 70);

        /// <summary>
        ///     Bindable width percentage for the second line layer.
        /// </summary>
        public static BindableProperty SecondLineWidthPercentProperty = 
            BindableProperty.Create(
                                    nameof(SecondLineWidthPercent), typeof(float),
                                    typeof(SkeletonLoadAccountBlock),               .45f
                                   );

        /// <summary>
        ///     Bindable height for the second line layer.
        /// </summary>
        public static BindableProperty SecondLineHeightProperty = 
            BindableProperty.Create(nameof(SecondLineHeight), typeof(int), typeof(SkeletonLoadAccountBlock), 70);

        /// <summary>
        ///     Bindable width percentage for the third line layer.
        /// </summary>
        public static BindableProperty ThirdLineWidthPercentProperty = 
            BindableProperty.Create(
                                    nameof(ThirdLineWidthPercent), typeof(float),
                                    typeof(SkeletonLoadAccountBlock),              .45f
                                   );

        /// <summary>
        ///     Bindable height for the third line layer.
        /// </summary>
        public static BindableProperty ThirdLineHeightProperty = 
            BindableProperty.Create(nameof(ThirdLineHeight), typeof(int), typeof(SkeletonLoadAccountBlock), 40);

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public SkeletonLoadAccountBlock()
        {
        }

        protected override float GetGridHeight()
        {
            // With the defaults, (70 + 70 + 40 + 20) / 1.5 gives about 133.3 as the layer height
            // request, while the bars themselves are placed in canvas pixels.
            return (TopLineHeight + SecondLineHeight + ThirdLineHeight + _rowSpacing) / 1.5f;
        }


        /// <summary>
        ///     TopLineWidthPercent bindable property.
        /// </summary>
        public float TopLineWidthPercent {
            get => (float) GetValue(TopLineWidthPercentProperty);
            set => SetValue(TopLineWidthPercentProperty, value);
        }


        /// <summary>
        ///     TopLineHeight bindable property.
        /// </summary>
        public int TopLineHeight {
            get => (int) GetValue(TopLineHeightProperty);
            set => SetValue(TopLineHeightProperty, value);
        }


        /// <summary>
        ///     SecondLineWidthPercent bindable property.
        /// </summary>
        public float SecondLineWidthPercent {
            get => (float) GetValue(SecondLineWidthPercentProperty);
            set => SetValue(SecondLineWidthPercentProperty, value);
        }


        /// <summary>
        ///     SecondLineHeight bindable property.
        /// </summary>
        public int SecondLineHeight {
            get => (int) GetValue(SecondLineHeightProperty);
            set => SetValue(SecondLineHeightProperty, value);
        }


        /// <summary>
        ///     ThirdLineWidthPercent bindable property.
        /// </summary>
        public float ThirdLineWidthPercent {
            get => (float) GetValue(ThirdLineWidthPercentProperty);
            set => SetValue(ThirdLineWidthPercentProperty, value);
        }


        /// <summary>
        ///     ThirdLineHeight bindable property.
        /// </summary>
        public int ThirdLineHeight {
            get => (int) GetValue(ThirdLineHeightProperty);
            set => SetValue(ThirdLineHeightProperty, value);
        }

        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo  info    = args.Info;
            SKSurface    surface = args.Surface;
            SKCanvas     canvas  = surface.Canvas;
            var          width   = args.Info.Width;
            // Bars start at x 130, to the right of the circle, whose right edge is at 20 + 2 × 40
            // = 100.
            const int           leftAlign          = 130;

            // This value is the bottom edge of the first bar, which runs from y 35 to 35 +
            // TopLineHeight, 105 by default; each later bar starts 20 below the previous one's
            // end, giving 125–195 and 215–255 with the defaults.
            var firtsLineYStart  = _firstLineYStart + TopLineHeight;
            var secondLineYStart = firtsLineYStart  + _rowSpacing;
            var secondLineYEnd   = secondLineYStart + SecondLineHeight;
            var thirdLineYStart  = secondLineYEnd   + _rowSpacing;
            var thirdLineYEnd    = thirdLineYStart  + ThirdLineHeight;

            // Right ends scale with the canvas width in pixels; on a 1000-pixel-wide canvas the
            // defaults give 400, 450 and 450.
            var firstLineXEnd  = width * TopLineWidthPercent;
            var secondLineXEnd = width * SecondLineWidthPercent;
            var thirdLineXEnd  = width * ThirdLineWidthPercent;

            // Clearing with no colour leaves the canvas transparent, so the cut-outs below show
            // whatever lies beneath it.
            canvas.Clear();

            using (var smallCirclePath = new SKPath())
            {
                // The circle's centre is (20 + 40, 35 + 40) = (60, 75) with radius 40, spanning x
                // 20–100 and y 35–115. A Difference clip removes the path from the drawable area.
                smallCirclePath.AddCircle(_smallCircleRadius + _leftAlignStart, _firstLineYStart + _smallCircleRadius,
                                          _smallCircleRadius);
                canvas.ClipPath(smallCirclePath, SKClipOperation.Difference);

                var rect = new SKRect(leftAlign, _firstLineYStart, firstLineXEnd, firtsLineYStart);
                // One path is reset and reused for each shape; every ClipPath call narrows the
                // clip already set, so earlier cut-outs stay in place.
                smallCirclePath.Reset();
                smallCirclePath.AddRect(rect);
                canvas.ClipPath(smallCirclePath, SKClipOperation.Difference);

                var rect2    = new SKRect(leftAlign, secondLineYStart, secondLineXEnd, secondLineYEnd);
                var roundRect = new SKRoundRect(rect2);
                smallCirclePath.Reset();
                smallCirclePath.AddRoundRect(roundRect);
                canvas.ClipPath(smallCirclePath, SKClipOperation.Difference);

                var rect3 = new SKRect(leftAlign, thirdLineYStart, thirdLineXEnd, thirdLineYEnd);
                smallCirclePath.Reset();
                smallCirclePath.AddRect(rect3);
                canvas.ClipPath(smallCirclePath, SKClipOperation.Difference);


                // draw background
                using (var paint = new SKPaint())
                {
                    paint.Style = SKPaintStyle.Fill;
                    paint.Color = SKColors.White;

                    // DrawPaint fills the whole current clip, so white covers everything except
                    // the circle and the three bars.
                    canvas.DrawPaint(paint);
                }
            }
        }

    }
}
