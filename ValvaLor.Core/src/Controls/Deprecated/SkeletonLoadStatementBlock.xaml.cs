/*
 * Paints a statement-style skeleton of RepeatCount rows. Each row has a top bar, a block flush
 * with the right edge and aligned with that bar, and a second bar below. DrawCanvas stacks rows
 * using the bindable heights and width fractions with fixed 30 px gaps. It cuts every shape out of
 * the canvas clip through one reused path before a single white fill. GetGridHeight derives the
 * height from the same heights and gaps.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    public class SkeletonLoadStatementBlock : SkeletonLoad
    {
        /// <summary>
        /// Defaults to four rows. A value of 0 or less skips the loop, leaving the whole surface
        /// white.
        /// </summary>
        public static BindableProperty RepeatCountProperty = BindableProperty.Create(nameof(RepeatCount), typeof(int), typeof(SkeletonLoadStatementBlock), 4);
        public static BindableProperty TopLineWidthPercentProperty = BindableProperty.Create(nameof(TopLineWidthPercent), typeof(float), typeof(SkeletonLoadStatementBlock), 0.8f);
        public static BindableProperty TopLineHheightProperty = BindableProperty.Create(nameof(TopLineHheight), typeof(int), typeof(SkeletonLoadStatementBlock), 70);
        public static BindableProperty SecondLineWidthPercentProperty = BindableProperty.Create(nameof(SecondLineWidthPercent), typeof(float), typeof(SkeletonLoadStatementBlock), 0.45f);
        public static BindableProperty SecondLineHheightProperty = BindableProperty.Create(nameof(SecondLineHeight), typeof(int), typeof(SkeletonLoadListViewBlock), 70);
        /// <summary>
        /// The fraction of the width the right-hand block occupies, measured from the right edge.
        /// </summary>
        public static BindableProperty RightSideWidthPercentProperty = BindableProperty.Create(nameof(RightSideWidthPercent), typeof(float), typeof(SkeletonLoadStatementBlock), 0.2f);
        public static BindableProperty RightSideHeightProperty = BindableProperty.Create(nameof(RightSideHeight), typeof(int), typeof(SkeletonLoadListViewBlock), 70);
        
        public SkeletonLoadStatementBlock()
        {
        }

        /// <summary>
        /// GetGridHeight uses _rowMargin, while DrawCanvas uses its own local gap value.
        /// </summary>
        const int _rowHeight = 70;
        const int _rowMargin = 30;

        public int RepeatCount
        {
            get => (int)GetValue(RepeatCountProperty);
            set
            {
                SetValue(RepeatCountProperty, value);
                // Raises PropertyChanged for RepeatCount through the caller name, even if SetValue
                // saw no change.
                OnPropertyChanged();
            }
        }

        protected override float GetGridHeight()
        {
            // With defaults: (70 + 30) + 4 * (70 + 70 + 2 * 30) = 900. The two per-row 30 px gaps
            // drawn in DrawCanvas are counted in this total.
            return (_rowHeight + _rowMargin) + RepeatCount * (TopLineHheight + SecondLineHeight + 2 * _rowMargin);
        }

        public float TopLineWidthPercent
        {
            get => (float)GetValue(TopLineWidthPercentProperty);
            set => SetValue(TopLineWidthPercentProperty, value);
        }

        public int TopLineHheight
        {
            get => (int)GetValue(TopLineHheightProperty);
            set => SetValue(TopLineHheightProperty, value);
        }

        public float SecondLineWidthPercent
        {
            get => (float)GetValue(SecondLineWidthPercentProperty);
            set => SetValue(SecondLineWidthPercentProperty, value);
        }

        public int SecondLineHeight
        {
            get => (int)GetValue(SecondLineHheightProperty);
            set => SetValue(SecondLineHheightProperty, value);
        }

        public float RightSideWidthPercent
        {
            get => (float)GetValue(RightSideWidthPercentProperty);
            set => SetValue(RightSideWidthPercentProperty, value);
        }

        public int RightSideHeight
        {
            get => (int)GetValue(RightSideHeightProperty);
            set => SetValue(RightSideHeightProperty, value);
        }

        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            int width = args.Info.Width;

            float topLineWidth = width * TopLineWidthPercent;
            float secondLineWidth = width * SecondLineWidthPercent;

            // Parameterless Clear leaves the surface transparent, so the cut-outs stay
            // transparent.
            canvas.Clear();

            // Rows start 35 px down. With defaults, row 0's top bar spans 35 to 105.
            int top = 35;
            int bottom = top + TopLineHheight;

            // This is both the gap between the two bars and the gap between rows. Keeping it equal
            // to _rowMargin keeps the drawn row pitch equal to the per-row term in GetGridHeight.
            int _rowMarginSekeleton = 30;

            using (var path = new SKPath())
            {
                for (int i = 0; i < RepeatCount; i++)
                {
                    // In row 0 with defaults, the second bar spans 135 to 205.
                    int secondTop = bottom + _rowMarginSekeleton;
                    int secondMiddle = secondTop + SecondLineHeight;

                    // Top Line
                    SKRect topLine = new SKRect(20, top, topLineWidth, bottom);
                    // Reset drops the previous shape from the shared path before the next clip.
                    path.Reset();
                    path.AddRect(topLine);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // Right Side

                    float rightSideStart = width * (1.0f - RightSideWidthPercent);
                    float rightSideWidth = width - rightSideStart;
                    // Aligned with the top bar's top edge and RightSideHeight tall: 35 to 105 in
                    // row 0 with defaults.
                    int rightSideTop = top;
                    int rightSideBottom = rightSideTop + RightSideHeight;
                    SKRect rightSide = new SKRect(rightSideStart, rightSideTop, width, rightSideBottom);
                    path.Reset();
                    path.AddRect(rightSide);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // Second Line  
                    SKRect secondLine = new SKRect(20, secondTop, secondLineWidth, secondMiddle);
                    path.Reset();
                    path.AddRect(secondLine);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);


                    // Row 1 starts at 205 + 30 = 235, a pitch of 70 + 70 + 2 * 30 = 200 px with
                    // defaults.
                    top = secondMiddle + _rowMarginSekeleton;
                    bottom = top + TopLineHheight;
                }


                using (SKPaint p = new SKPaint())
                {
                    p.Style = SKPaintStyle.Fill;
                    p.Color = SKColors.White;
                    // Fills everything but the rectangles cut out by the ClipPath calls above.
                    canvas.DrawPaint(p);
                }
            }
        }


    }
}
