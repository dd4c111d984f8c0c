/*
 * Paints a skeleton placeholder for a list of RepeatCount rows on a SkiaSharp surface. Each row is
 * a long top bar, a shorter second bar and an optional block at the right edge. DrawCanvas
 * computes every position in surface pixels from fixed constants and the bindable width fractions.
 * It narrows the canvas clip shape by shape through one reused path, then fills what is left of
 * the clip white in a single DrawPaint. GetGridHeight derives a height from the same constants and
 * RepeatCount.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    /// <summary>
    /// Draws a list placeholder by cutting one rectangle per line out of the canvas clip and then
    /// filling white, so only the cut-outs stay unpainted.
    /// </summary>
    public class SkeletonLoadListViewBlock : SkeletonLoad
    {
        /// <summary>
        /// Defaults to four rows. A value of 0 or less skips the row loop entirely, so the whole
        /// surface is painted white.
        /// </summary>
        public static BindableProperty RepeatCountProperty = BindableProperty.Create(nameof(RepeatCount), typeof(int), typeof(SkeletonLoadListViewBlock), 4);
        /// <summary>
        /// Fraction of the surface width at which the top bar ends. Bars start at x = 20, so 0.8 on
        /// a 1000 px surface spans 20 to 800.
        /// </summary>
        public static BindableProperty TopLineWidthPercentProperty = BindableProperty.Create(nameof(TopLineWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.8f);
        public static BindableProperty SecondLineWidthPercentProperty = BindableProperty.Create(nameof(SecondLineWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.45f);
        public static BindableProperty RightSideWidthPercentProperty = BindableProperty.Create(nameof(RightSideWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.2f);
        public static BindableProperty IncludeRightSideBlockProperty = BindableProperty.Create(nameof(IncludeRightSideBlock), typeof(bool), typeof(SkeletonLoadListViewBlock), true);

        public SkeletonLoadListViewBlock()
        {
        }

        /// <summary>
        /// Only GetGridHeight reads _rowHeight. The other three also place the bars in DrawCanvas:
        /// _rowMargin is the first row's top offset, and the two heights size the top and second
        /// bars.
        /// </summary>
        const int _rowHeight = 70;
        const int _rowMargin = 35;
        const int _firstLineHeight = 90;
        const int _secondLineHeight = 70;

        public int RepeatCount
        {
            get => (int)GetValue(RepeatCountProperty);
            set
            {
                SetValue(RepeatCountProperty, value);
                // OnPropertyChanged with no argument takes the caller name. It raises
                // PropertyChanged for RepeatCount even when SetValue found the value unchanged.
                OnPropertyChanged();
            }
        }

        protected override float GetGridHeight()
        {
            // The arithmetic is integer before the float conversion. With defaults, (70 + 35) + 4
            // * (90 + 70) = 745, halved to 372 with the fraction dropped.
            return ((_rowHeight + _rowMargin) + (RepeatCount * (_firstLineHeight + _secondLineHeight))) / 2;
        }

        public float TopLineWidthPercent
        {
            get => (float)GetValue(TopLineWidthPercentProperty);
            set => SetValue(TopLineWidthPercentProperty, value);
        }

        public float SecondLineWidthPercent
        {
            get => (float)GetValue(SecondLineWidthPercentProperty);
            set => SetValue(SecondLineWidthPercentProperty, value);
        }

        public float RightSideWidthPercent
        {
            get => (float)GetValue(RightSideWidthPercentProperty);
            set => SetValue(RightSideWidthPercentProperty, value);
        }

        public bool IncludeRightSideBlock
        {
            get => (bool)GetValue(IncludeRightSideBlockProperty);
            set => SetValue(IncludeRightSideBlockProperty, value);
        }

        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            int width = args.Info.Width;

            float topLineWidth = width * TopLineWidthPercent;
            float secondLineWidth = width * SecondLineWidthPercent;

            // Parameterless Clear resets the surface to transparent, so the cut-out shapes end up
            // transparent rather than keeping earlier pixels.
            canvas.Clear();

            // The first row starts 35 px down, so row 0's top bar spans 35 to 125.
            int top = _rowMargin;
            int bottom = top + _firstLineHeight;

            using (var path = new SKPath())
            {
                for (int i = 0; i < RepeatCount; i++)
                {
                    // The second bar sits 20 px below the top bar: 145 to 215 in row 0.
                    int secondTop = bottom + 20;
                    int secondMiddle = secondTop + _secondLineHeight;

                    // Top Line
                    SKRect topLine = new SKRect(20, top, topLineWidth, bottom);
                    // The single path is reused, and Reset empties it so each ClipPath call
                    // carries only the rectangle just added.
                    path.Reset();
                    path.AddRect(topLine);
                    // Each ClipPath call cuts its rectangle out of the clip already in place. The
                    // white fill at the end therefore leaves every added rectangle unpainted.
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // Second Line  
                    SKRect secondLine = new SKRect(20, secondTop, secondLineWidth, secondMiddle);
                    path.Reset();
                    path.AddRect(secondLine);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // Right Side
                    if (IncludeRightSideBlock && RightSideWidthPercent < 1.0f)
                    {
                        float rightSideStart = width * (1.0f - RightSideWidthPercent);
                        float rightSideWidth = width - rightSideStart;
                        // Midway between the top bar's top and the second bar's top. In row 0 that
                        // is (145 + 35) / 2 = 90, giving a block from 90 to 160 that spans the gap
                        // between the bars.
                        int rightSideTop = (secondTop + top) / 2;
                        int rightSideBottom = rightSideTop + _secondLineHeight;
                        // The left edge is reset to 85% of the width, 850 on a 1000 px surface.
                        // RightSideWidthPercent therefore only matters through the check above.
                        rightSideStart = (float)(width - (width * 0.15));
                        SKRect rightSide = new SKRect(rightSideStart, rightSideTop, width, rightSideBottom);
                        path.Reset();
                        path.AddRect(rightSide);
                        canvas.ClipPath(path, SKClipOperation.Difference, false);
                    }

                    // The next row begins 55 px below the second bar: row 1's top is 215 + 55 =
                    // 270, a pitch of 235 px per row.
                    top = secondMiddle + 55;
                    bottom = top + _firstLineHeight;
                }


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
