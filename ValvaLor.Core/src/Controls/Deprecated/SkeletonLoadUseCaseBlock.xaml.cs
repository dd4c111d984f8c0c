/*
 * Paints a skeleton placeholder of up to three stacked rows. Each row is a left bar plus an
 * optional block at the right edge, and BlockCount selects which rows appear. DrawCanvas places
 * every shape at fixed pixel positions instead of looping. It cuts each shape out of the canvas
 * clip through one reused path, then fills the rest white. GetGridHeight scales a fixed total by
 * BlockCount. The two line heights are static fields, so every instance of the class shares them.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    public class SkeletonLoadUseCaseBlock : SkeletonLoad
    {
        /// <summary>
        /// Defaults to 3. DrawCanvas tests this value against ranges to choose rows; it never uses
        /// it as a loop count.
        /// </summary>
        public static BindableProperty BlockCountProperty = BindableProperty.Create(nameof(BlockCount), typeof(int), typeof(SkeletonLoadListViewBlock), 3);
        public static BindableProperty TopLineWidthPercentProperty = BindableProperty.Create(nameof(TopLineWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.4f);
        public static BindableProperty SecondLineWidthPercentProperty = BindableProperty.Create(nameof(SecondLineWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.45f);
        public static BindableProperty ThirdWidthPercentProperty = BindableProperty.Create(nameof(ThirdWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.45f);
        public static BindableProperty RightSideWidthPercentProperty = BindableProperty.Create(nameof(RightSideWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), 0.2f);
        public static BindableProperty IncludeRightSideBlockProperty = BindableProperty.Create(nameof(IncludeRightSideBlock), typeof(bool), typeof(SkeletonLoadListViewBlock), true);

        public SkeletonLoadUseCaseBlock()
        {
        }

        const int _rowHeight = 70;
        const int _rowMargin = 35;
        const int _firstLineHeight = 90;
        const int _secondCoulumnLineHeight = 70;

        /// <summary>
        /// Being static, these values belong to the class rather than to each control. They give
        /// the second and third bars their 70 px heights.
        /// </summary>
        static int _secondLineHeight = 70;
        static int _thirdLineHeight = 70;

        public int BlockCount
        {
            get => (int)GetValue(BlockCountProperty);
            set
            {
                SetValue(BlockCountProperty, value);
                // Raises PropertyChanged for BlockCount through the caller name, even when
                // SetValue saw no change.
                OnPropertyChanged();
            }
        }

        protected override float GetGridHeight()
        {
            // The fixed total is 70 + 35 + 90 + 70 + 70 = 335. Multiplication runs before the
            // integer division, so the default 3 gives 1005 / 4 = 251, and BlockCount 1 gives 335
            // / 4 = 83.
            return ((_rowHeight + _rowMargin + _firstLineHeight) + _secondLineHeight + _thirdLineHeight)
                * BlockCount / 4;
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

        public float ThirdWidthPercent
        {
            get => (float)GetValue(ThirdWidthPercentProperty);
            set => SetValue(ThirdWidthPercentProperty, value);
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
            int height = args.Info.Height;

            float topLineWidth = width * TopLineWidthPercent;
            float secondLineWidth = width * SecondLineWidthPercent;
            float thirdLineWidth = width * ThirdWidthPercent;

            // top also serves as the first bar's bottom edge, so that bar spans 35 to 125. bottom
            // is 250 and only feeds the offsets of the rows beneath.
            int top = 125;
            int bottom = top + top;

            // The second bar spans 270 to 340 and the third spans 360 to 430. These positions are
            // fixed and do not depend on the surface height.
            int afterBlock = bottom + 20;
            int secondTop = afterBlock;
            int secondMiddle = secondTop + _secondLineHeight;

            int thidField = secondMiddle + 20;
            int thirdTop = thidField;
            int thirdMiddle = thirdTop + _thirdLineHeight;

            // Parameterless Clear resets the surface to transparent, which is what the cut-outs
            // show after the white fill.
            canvas.Clear();

            using (var path = new SKPath())
            {
                // Rows by count: 1 draws the first row only, 2 draws the first and second, and 3
                // draws all three. A count of 0 or less draws only the first row. A count of 4 or
                // more draws only the second row, because this check and the third-row check both
                // fail.
                if(BlockCount <= 3)
                {
                    // Top Line
                    SKRect topLine = new SKRect(20, 35, topLineWidth, top);
                    // Reset empties the shared path so each ClipPath call carries only the new
                    // rectangle.
                    path.Reset();
                    path.AddRect(topLine);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // Right Side
                    if (IncludeRightSideBlock && RightSideWidthPercent < 1.0f)
                    {
                        float rightSideStart = width * (1.0f - RightSideWidthPercent);
                        float rightSideWidth = width - rightSideStart;
                        int rightSideTop = 35;
                        int rightSideBottom = rightSideTop + 70;
                        // The left edge ends up at 85% of the width, 850 on a 1000 px surface. The
                        // block spans 35 to 105, which is 70 px tall beside the 90 px first bar.
                        rightSideStart = (float)(width - (width * 0.15));
                        SKRect rightSide = new SKRect(rightSideStart, rightSideTop, width, rightSideBottom);
                        path.Reset();
                        path.AddRect(rightSide);
                        canvas.ClipPath(path, SKClipOperation.Difference, false);
                    }

                }

                if(BlockCount > 1)
                {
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
                        // Aligned with the second bar, so it also spans 270 to 340.
                        int rightSideTop = secondTop;
                        int rightSideBottom = rightSideTop + 70;
                        rightSideStart = (float)(width - (width * 0.15));
                        SKRect rightSide = new SKRect(rightSideStart, rightSideTop, width, rightSideBottom);
                        path.Reset();
                        path.AddRect(rightSide);
                        canvas.ClipPath(path, SKClipOperation.Difference, false);
                    }
                }

                if (BlockCount == 3)
                {
                    // Third Line 
                    SKRect thirdLine = new SKRect(20, thirdTop, thirdLineWidth, thirdMiddle);
                    path.Reset();
                    path.AddRect(thirdLine);
                    canvas.ClipPath(path, SKClipOperation.Difference, false);

                    // Right Side
                    if (IncludeRightSideBlock && RightSideWidthPercent < 1.0f)
                    {
                        float rightSideStart = width * (1.0f - RightSideWidthPercent);
                        float rightSideWidth = width - rightSideStart;
                        // Aligned with the third bar, spanning 360 to 430.
                        int rightSideTop = thirdTop;
                        int rightSideBottom = rightSideTop + 70;
                        rightSideStart = (float)(width - (width * 0.15));
                        SKRect rightSide = new SKRect(rightSideStart, rightSideTop, width, rightSideBottom);
                        path.Reset();
                        path.AddRect(rightSide);
                        canvas.ClipPath(path, SKClipOperation.Difference, false);
                    }

                }

                using (SKPaint p = new SKPaint())
                {
                    p.Style = SKPaintStyle.Fill;
                    p.Color = SKColors.White;
                    // Paints white everywhere but the rectangles cut out by the clips above.
                    canvas.DrawPaint(p);
                }
            }
        }



    }
}
