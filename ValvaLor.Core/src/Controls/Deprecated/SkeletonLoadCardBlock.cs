/*
 * Draws a card-shaped skeleton of seven stacked bars down the left, plus two optional blocks at
 * the right edge. It is masked by clearing the canvas, subtracting each shape from the clip and
 * filling the remainder white. Bar positions are computed once per paint from the line height
 * properties, with a 35 top offset and a 20 gap between bars. Each bar's right end is a fraction
 * of the canvas width taken from the width-percent properties. Every size and switch is a bindable
 * property with a default, read again on each paint.
 */
using SkiaSharp.Views.Forms;
using SkiaSharp;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    public class SkeletonLoadCardBlock : SkeletonLoad
    {
        public SkeletonLoadCardBlock() : base()
        {
        }

        protected override float GetGridHeight()
        {
            // Sums the six line heights only, without the 35 top offset or the 20 gaps between
            // bars: 6 × 70 = 420 with defaults.
            int height = TopLineHheight +
                SecondLineHeight +
                ThirdLineHeight +
                FourthLineHeight +
                FifthLineHeight +
                SixthLineHeight;
            return height;
        }

        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;


            // Width and height come from the canvas's local clip bounds rather than args.Info, so
            // they are in the canvas's current coordinates. The height only sizes the last bar.
            SKRect clipBounds = canvas.LocalClipBounds;
            int fullRowWidthPx = (int)clipBounds.Width;
            int rectHeightCount = (int)clipBounds.Height;

            // Vertical gap inserted between consecutive bars. The bars' left edge is a separate
            // literal 20.
            int startPadding = 20;

            // Right ends of the bars as fractions of the width. On a 1000-wide canvas the defaults
            // give 400 for the first bar and 450 for the rest.
            float firstLinePosXEndPx = fullRowWidthPx * TopLineWidthPercent;
            float secondLinePosXEndPx = fullRowWidthPx * SecondLineWidthPercent;
            float thirdLinePosXEndPx = fullRowWidthPx * ThirdLineWidthPercent;
            float fourthLinePosXEndPx = fullRowWidthPx * FourthLineWidthPercent;
            float fifthLinePosXEndPx = fullRowWidthPx * FifthLineWidthPercent;
            float sixthLinePosXEndPx = fullRowWidthPx * SixthLineWidthPercent;

            // Vertical layout with defaults, each band 70 high plus a 20 gap: y 35–105, 125–195,
            // 215–285, 305–375, 395–465 and 485–555, and the seventh begins at 575.
            int firstLinePosYBeginPx = 35;
            int firstLinePosYEndPx = firstLinePosYBeginPx + TopLineHheight;

            int secondLinePosYBeginPx = firstLinePosYEndPx + startPadding;
            int secondLinePosYEndPx = secondLinePosYBeginPx + SecondLineHeight;

            int thirdLinePosYBeginPx = secondLinePosYEndPx + startPadding;
            int thirdLinePosYEndPx = thirdLinePosYBeginPx + ThirdLineHeight;

            int fourthLinePosYBeginPx = thirdLinePosYEndPx + startPadding;
            // The fourth band's height comes from ThirdLineHeight. Each later band takes the
            // height of the property one step earlier, so FourthLineHeight sizes the fifth band,
            // FifthLineHeight the sixth and SixthLineHeight the seventh.
            int fourthLinePosYEndPx = fourthLinePosYBeginPx + ThirdLineHeight;

            int fifthLinePosYBeginPx = fourthLinePosYEndPx + startPadding;
            int fifthLinePosYEndPx = fifthLinePosYBeginPx + FourthLineHeight;

            int sixthLinePosYBeginPx = fifthLinePosYEndPx + startPadding;
            int sixthLinePosYEndPx = sixthLinePosYBeginPx + FifthLineHeight;

            int seventhLinePosYBeginPx = sixthLinePosYEndPx + startPadding;
            int seventhLinePosYEndPx = seventhLinePosYBeginPx + SixthLineHeight;

            // Clears to a transparent background, which only the excluded bars and blocks will
            // keep.
            canvas.Clear();
            using (var path = new SKPath())
            {
                SKRect rect1 = new SKRect(20, 35, firstLinePosXEndPx, firstLinePosYEndPx);
                path.Reset();
                path.AddRect(rect1, SKPathDirection.Clockwise);
                // Each Difference clip accumulates on the last. Reset before every AddRect keeps
                // one shape per clip, and antialiasing is off so edges stay sharp.
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                SKRect rect2 = new SKRect(20, secondLinePosYBeginPx, secondLinePosXEndPx, secondLinePosYEndPx);
                path.Reset();
                path.AddRect(rect2, SKPathDirection.Clockwise);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                SKRect rect3 = new SKRect(20, thirdLinePosYBeginPx, thirdLinePosXEndPx, thirdLinePosYEndPx);
                path.Reset();
                path.AddRect(rect3, SKPathDirection.Clockwise);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                // The right-side block appears only when IncludeRightSideBlock is true and
                // RightSideWidthPercent is below 1. Its position does not depend on that percent:
                // the rectangle always runs from 85% of the width to the right edge, which is x
                // 850–1000 on a 1000-wide canvas.
                if (IncludeRightSideBlock && RightSideWidthPercent < 1)
                {
                    var rightSideXBegin = fullRowWidthPx * (1 - RightSideWidthPercent);
                    var rightSideXEnd = fullRowWidthPx - rightSideXBegin;
                    SKRect rect3_2 = new SKRect((float)(fullRowWidthPx - (fullRowWidthPx * 0.15)), thirdLinePosYBeginPx, fullRowWidthPx, thirdLinePosYEndPx);
                    path.Reset();
                    path.AddRect(rect3_2, SKPathDirection.Clockwise);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);
                }

                // The fourth bar reuses the third bar's right end, so ThirdLineWidthPercent sets
                // both.
                SKRect rect4 = new SKRect(20, fourthLinePosYBeginPx, thirdLinePosXEndPx, fourthLinePosYEndPx);
                path.Reset();
                path.AddRect(rect4, SKPathDirection.Clockwise);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                // Same gate and the same span from 85% of the width to the edge as the block
                // beside the third bar, now level with the fourth bar.
                if (IncludeRightSideBlock && RightSideWidthPercent < 1)
                {
                    var rightSideXBegin = fullRowWidthPx * (1 - RightSideWidthPercent);
                    var rightSideXEnd = fullRowWidthPx - rightSideXBegin;
                    SKRect rect3_3 = new SKRect((float)(fullRowWidthPx - (fullRowWidthPx * 0.15)), fourthLinePosYBeginPx, fullRowWidthPx, fourthLinePosYEndPx);
                    path.Reset();
                    path.AddRect(rect3_3, SKPathDirection.Clockwise);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);
                }
                // Bars five to seven take their right ends from FourthLineWidthPercent,
                // FifthLineWidthPercent and SixthLineWidthPercent in turn.
                SKRect rect5 = new SKRect(20, fifthLinePosYBeginPx, fourthLinePosXEndPx, fifthLinePosYEndPx);
                path.Reset();
                path.AddRect(rect5, SKPathDirection.Clockwise);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                SKRect rect6 = new SKRect(20, sixthLinePosYBeginPx, fifthLinePosXEndPx, sixthLinePosYEndPx);
                path.Reset();
                path.AddRect(rect6, SKPathDirection.Clockwise);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                // The last bar's height is 8% of the clip height rather than a line property. An
                // 800-high canvas gives 64, so with defaults the bar covers y 575–639.
                SKRect rect7 = new SKRect(20, seventhLinePosYBeginPx, sixthLinePosXEndPx, seventhLinePosYBeginPx + (int)(rectHeightCount * 0.08));
                path.Reset();
                path.AddRect(rect7, SKPathDirection.Clockwise);
                canvas.ClipPath(path, SKClipOperation.Difference, false);

                using SKPaint paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = SKColors.White
                };
                // The white fill over the remaining clip turns everything outside the bars and
                // blocks white.
                canvas.DrawPaint(paint);
            }
        }

        /// <summary>
        /// The default 0.4 makes the first bar shorter than the others, which default to 0.45.
        /// </summary>
        public static BindableProperty TopLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(TopLineWidthPercent),
                typeof(float),
                typeof(SkeletonLoadCardBlock),
                0.4f);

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
                typeof(SkeletonLoadCardBlock),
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

        public static BindableProperty SecondLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(SecondLineWidthPercent),
                typeof(float),
                typeof(SkeletonLoadCardBlock),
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

        /// <summary>
        /// Registered under the name SecondLineHeight, so XAML and bindings address
        /// SecondLineHeight despite the field's own spelling. The third to sixth line height fields
        /// follow the same pattern.
        /// </summary>
        public static BindableProperty SecondLineHheightProperty =
            BindableProperty.Create(
                nameof(SecondLineHeight),
                typeof(int),
                typeof(SkeletonLoadCardBlock),
                70);

        public int SecondLineHeight
        {
            get
            {
                return (int)GetValue(SecondLineHheightProperty);
            }
            set
            {
                SetValue(SecondLineHheightProperty, value);
            }
        }

        public static BindableProperty ThirdLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(ThirdLineWidthPercent),
                typeof(float),
                typeof(SkeletonLoadCardBlock),
                0.45f);

        public float ThirdLineWidthPercent
        {
            get
            {
                return (float)GetValue(ThirdLineWidthPercentProperty);
            }
            set
            {
                SetValue(ThirdLineWidthPercentProperty, value);
            }
        }

        public static BindableProperty ThirdLineHheightProperty =
            BindableProperty.Create(
                nameof(ThirdLineHeight),
                typeof(int),
                typeof(SkeletonLoadCardBlock),
                70);

        public int ThirdLineHeight
        {
            get
            {
                return (int)GetValue(ThirdLineHheightProperty);
            }
            set
            {
                SetValue(ThirdLineHheightProperty, value);
            }
        }

        public static BindableProperty FourthLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(FourthLineWidthPercent),
                typeof(float),
                typeof(SkeletonLoadCardBlock),
                0.45f);

        public float FourthLineWidthPercent
        {
            get
            {
                return (float)GetValue(FourthLineWidthPercentProperty);
            }
            set
            {
                SetValue(FourthLineWidthPercentProperty, value);
            }
        }

        public static BindableProperty FourthLineHheightProperty =
            BindableProperty.Create(
                nameof(FourthLineHeight),
                typeof(int),
                typeof(SkeletonLoadCardBlock),
                70);

        public int FourthLineHeight
        {
            get
            {
                return (int)GetValue(FourthLineHheightProperty);
            }
            set
            {
                SetValue(FourthLineHheightProperty, value);
            }
        }


        public static BindableProperty FifthLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(FifthLineWidthPercent),
                typeof(float),
                typeof(SkeletonLoadCardBlock),
                0.45f);
        public float FifthLineWidthPercent
        {
            get
            {
                return (float)GetValue(FifthLineWidthPercentProperty);
            }
            set
            {
                SetValue(FifthLineWidthPercentProperty, value);
            }
        }

        public static BindableProperty FifthLineHheightProperty =
            BindableProperty.Create(
                nameof(FifthLineHeight),
                typeof(int),
                typeof(SkeletonLoadCardBlock),
                70);

        public int FifthLineHeight
        {
            get
            {
                return (int)GetValue(FifthLineHheightProperty);
            }
            set
            {
                SetValue(FifthLineHheightProperty, value);
            }
        }

        public static BindableProperty SixthLineWidthPercentProperty =
            BindableProperty.Create(
                nameof(SixthLineWidthPercent),
                typeof(float),
                typeof(SkeletonLoadCardBlock),
                0.45f);

        public float SixthLineWidthPercent
        {
            get
            {
                return (float)GetValue(SixthLineWidthPercentProperty);
            }
            set
            {
                SetValue(SixthLineWidthPercentProperty, value);
            }
        }

        public static BindableProperty SixthLineHheightProperty =
            BindableProperty.Create(
                nameof(SixthLineHeight),
                typeof(int),
                typeof(SkeletonLoadCardBlock),
                70);

        public int SixthLineHeight
        {
            get
            {
                return (int)GetValue(SixthLineHheightProperty);
            }
            set
            {
                SetValue(SixthLineHheightProperty, value);
            }
        }

        public static BindableProperty SecondColumnLlineHeightProperty =
            BindableProperty.Create(
                nameof(SecondColumnLineHeight),
                typeof(int),
                typeof(SkeletonLoadCardBlock),
                70);

        public int SecondColumnLineHeight
        {
            get
            {
                return (int)GetValue(SecondColumnLlineHeightProperty);
            }
            set
            {
                SetValue(SecondColumnLlineHeightProperty, value);
            }
        }

        /// <summary>
        /// Defaults to true, so both right-side blocks are drawn unless this is turned off or
        /// RightSideWidthPercent reaches 1.
        /// </summary>
        public static BindableProperty IncludeRightSideBlockProperty =
            BindableProperty.Create(
                nameof(IncludeRightSideBlock),
                typeof(bool),
                typeof(SkeletonLoadCardBlock),
                true);

        public bool IncludeRightSideBlock
        {
            get
            {
                return (bool)GetValue(IncludeRightSideBlockProperty);
            }
            set
            {
                SetValue(IncludeRightSideBlockProperty, value);
            }
        }


        /// <summary>
        /// In DrawCanvas this value only gates the right-side blocks through the below-1 check. The
        /// default 0.2 passes, while 1 or more hides them.
        /// </summary>
        public static BindableProperty RightSideWidthPercentProperty =
            BindableProperty.Create(
                nameof(RightSideWidthPercent),
                typeof(float),
                typeof(SkeletonLoadCardBlock),
                0.2f);

        public float RightSideWidthPercent
        {
            get
            {
                return (float)GetValue(RightSideWidthPercentProperty);
            }
            set
            {
                SetValue(RightSideWidthPercentProperty, value);
            }
        }
    }

}
