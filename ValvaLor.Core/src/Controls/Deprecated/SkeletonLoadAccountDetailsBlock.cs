/*
 * Draws a Xamarin.Forms SkiaSharp skeleton placeholder: a header with two circles and four bars,
 * then a run of card, description and detail rows, then a block of three rows repeated RepeatCount
 * times. Each row's height in canvas pixels and its right edge, as a fraction of canvas width,
 * come from paired bindable properties; heights default to 70 and most width fractions to 0.45.
 * GetGridHeight returns a total height computed from those properties, and DrawCanvas lays the
 * rows out top to bottom with fixed gaps on each paint. Drawing has two phases: a few shapes are
 * filled directly, then every shape is cut out of the canvas clip, so the white fill and two
 * colour bands painted last surround the shapes without covering them.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;

using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Deprecated
{
    /// <summary>
    /// Overrides GetGridHeight and DrawCanvas from SkeletonLoad; the bindable properties below are
    /// the layout data those two methods read.
    /// </summary>
    public class SkeletonLoadAccountDetailsBlock : SkeletonLoad
    {
        /// <summary>
        /// Vertical offset in pixels from the top of the canvas to the first header bar. It shifts
        /// every later row, because topStart is this value plus TopLineHeight and each following
        /// row chains from topStart.
        /// </summary>
        private const int _rowMargin = 35;

        public SkeletonLoadAccountDetailsBlock() : base()
        {
        }

        /// <summary>
        /// Adds the fixed line heights, the repeated group's three heights multiplied by
        /// RepeatCount, and a 20-pixel pad, and returns the result as a float.
        /// </summary>
        protected override float GetGridHeight()
        {
            // With every height at its default of 70 and RepeatCount at 4, the twelve fixed terms
            // give 840 and the repeated group gives (70 + 70 + 70) * 4 = 840, so the result is 840
            // + 840 + 20 = 1700.
            return TopLineHeight +
                SecondLineHeight +
                ThirdLineHeight +
                FourthLineHeight +
                FifthLineHeight +
                SixthLineHeight +
                EightthLineHeight +
                NinethLineHeight +
                TenthLineHeight +
                EleventhLineHeight +
                TwelfthLineHeight +
                ThirdLineHeight +
                (FourteenthLineHeight + FifteenthLineHeight + SixteenthLineHeight) * RepeatCount +
                20;
        }

        #region Skelton Properties

        /// <summary>
        /// Sets how many times DrawCanvas cuts the repeating group made of the prefButton,
        /// todayTrans and todayDescTrans bars; the default is 4. At zero or below the loop does not
        /// run, and GetGridHeight then adds nothing for the group or subtracts from the total.
        /// </summary>
        public static BindableProperty RepeatCountProperty = BindableProperty.Create(nameof(RepeatCount), typeof(int), typeof(SkeletonLoadListViewBlock), 4, BindingMode.TwoWay);
        public int RepeatCount
        {
            get { return (int)GetValue(RepeatCountProperty); }
            // Unlike the other setters, this one also raises OnPropertyChanged for RepeatCount
            // after SetValue.
            set { SetValue(RepeatCountProperty, value); OnPropertyChanged(nameof(RepeatCount)); }
        }


        /// <summary>
        /// Height in pixels of the top header bar. DrawCanvas draws that bar from _rowMargin down
        /// to _rowMargin plus this value, and derives the header circles' centre Y from the same
        /// sum.
        /// </summary>
        public static BindableProperty TopLineHeightProperty = BindableProperty.Create(nameof(TopLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int TopLineHeight
        {
            get { return (int)GetValue(TopLineHeightProperty); }
            set { SetValue(TopLineHeightProperty, value); }
        }


        /// <summary>
        /// Width fractions are used as the bar's right edge, not its width: the top bar spans from
        /// originX to width times this value, so at width 1000 with the default 0.8 it runs from x
        /// 200 to 800.
        /// </summary>
        public static BindableProperty TopLineWidthPercentProperty = BindableProperty.Create(nameof(TopLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .8f, BindingMode.TwoWay);
        public float TopLineWidthPercent
        {
            get { return (float)GetValue(TopLineWidthPercentProperty); }
            set { SetValue(TopLineWidthPercentProperty, value); }
        }



        /// <summary>
        /// Height of the second header bar, which starts iconMargin (10 pixels) below the top bar.
        /// </summary>
        public static BindableProperty SecondLineHeightProperty = BindableProperty.Create(nameof(SecondLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int SecondLineHeight
        {
            get { return (int)GetValue(SecondLineHeightProperty); }
            set { SetValue(SecondLineHeightProperty, value); }
        }

        /// <summary>
        /// Right edge of the second header bar as a fraction of canvas width; the default 0.45
        /// gives x 450 on a 1000-pixel canvas, so this bar is shorter than the top bar.
        /// </summary>
        public static BindableProperty SecondLineWidthPercentProperty = BindableProperty.Create(nameof(SecondLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float SecondLineWidthPercent
        {
            get { return (float)GetValue(SecondLineWidthPercentProperty); }
            set { SetValue(SecondLineWidthPercentProperty, value); }
        }




        /// <summary>
        /// Height of the third header bar; a 40-pixel gap (four times iconMargin) separates it from
        /// the second bar.
        /// </summary>
        public static BindableProperty ThirdLineHeightProperty = BindableProperty.Create(nameof(ThirdLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int ThirdLineHeight
        {
            get { return (int)GetValue(ThirdLineHeightProperty); }
            set { SetValue(ThirdLineHeightProperty, value); }
        }

        /// <summary>
        /// Right edge of the third header bar; its default of 0.8 matches the top bar.
        /// </summary>
        public static BindableProperty ThirdLineWidthPercentProperty = BindableProperty.Create(nameof(ThirdLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .8f, BindingMode.TwoWay);
        public float ThirdLineWidthPercent
        {
            get { return (float)GetValue(ThirdLineWidthPercentProperty); }
            set { SetValue(ThirdLineWidthPercentProperty, value); }
        }


        /// <summary>
        /// Height of the fourth header bar. Its bottom edge (fourthEnd) is the reference point for
        /// both colour bands drawn at the end of DrawCanvas.
        /// </summary>
        public static BindableProperty FourthLineHeightProperty = BindableProperty.Create(nameof(FourthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int FourthLineHeight
        {
            get { return (int)GetValue(FourthLineHeightProperty); }
            set { SetValue(FourthLineHeightProperty, value); }
        }

        public static BindableProperty FourthLineWidthPercentProperty = BindableProperty.Create(nameof(FourthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float FourthLineWidthPercent
        {
            get { return (float)GetValue(FourthLineWidthPercentProperty); }
            set { SetValue(FourthLineWidthPercentProperty, value); }
        }




        /// <summary>
        /// Right edge of the first card bar, which DrawCanvas fills directly with the darker colour
        /// before cutting it from the clip.
        /// </summary>
        public static BindableProperty FifthLineWidthPercentProperty = BindableProperty.Create(nameof(FifthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float FifthLineWidthPercent
        {
            get { return (float)GetValue(FifthLineWidthPercentProperty); }
            set { SetValue(FifthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Height of the first card bar, placed 40 pixels below the fourth header bar. Its bottom
        /// edge also sets the Y of the small right-hand circle and the extent of the lower colour
        /// band.
        /// </summary>
        public static BindableProperty FifthLineHeightProperty = BindableProperty.Create(nameof(FifthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int FifthLineHeight
        {
            get { return (int)GetValue(FifthLineHeightProperty); }
            set { SetValue(FifthLineHeightProperty, value); }
        }


        /// <summary>
        /// Right edge of the first description bar. That bar starts at descOriginX instead of
        /// leftMargin2, so it sits to the right of the description circle.
        /// </summary>
        public static BindableProperty SixthLineWidthPercentProperty = BindableProperty.Create(nameof(SixthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float SixthLineWidthPercent
        {
            get { return (float)GetValue(SixthLineWidthPercentProperty); }
            set { SetValue(SixthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Height of the first description bar. Through descCircleY, it also sets the vertical
        /// position of the circle beside that bar.
        /// </summary>
        public static BindableProperty SixthLineHeightProperty = BindableProperty.Create(nameof(SixthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int SixthLineHeight
        {
            get { return (int)GetValue(SixthLineHeightProperty); }
            set { SetValue(SixthLineHeightProperty, value); }
        }


        /// <summary>
        /// Not used as a right edge: DrawCanvas turns it into a left edge, width times one minus
        /// this value, so the second card bar is right-aligned.
        /// </summary>
        public static BindableProperty SeventhLineWidthPercentProperty = BindableProperty.Create(nameof(SeventhLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float SeventhLineWidthPercent
        {
            get { return (float)GetValue(SeventhLineWidthPercentProperty); }
            set { SetValue(SeventhLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Height of the second card bar. That bar starts at the same Y as the first description
        /// bar, so the two share a row, one on each side.
        /// </summary>
        public static BindableProperty SeventhLineHeightProperty = BindableProperty.Create(nameof(SeventhLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int SeventhLineHeight
        {
            get { return (int)GetValue(SeventhLineHeightProperty); }
            set { SetValue(SeventhLineHeightProperty, value); }
        }


        /// <summary>
        /// Right edge of the bar below the second card row.
        /// </summary>
        public static BindableProperty EightthLineWidthPercentProperty = BindableProperty.Create(nameof(EightthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float EightthLineWidthPercent
        {
            get { return (float)GetValue(EightthLineWidthPercentProperty); }
            set { SetValue(EightthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Each height from here through ThirteenthLineHeight adds one bar stacked 40 pixels below
        /// the end of the previous one.
        /// </summary>
        public static BindableProperty EightthLineHeightProperty = BindableProperty.Create(nameof(EightthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int EightthLineHeight
        {
            get { return (int)GetValue(EightthLineHeightProperty); }
            set { SetValue(EightthLineHeightProperty, value); }
        }


        public static BindableProperty NinethLineWidthPercentProperty = BindableProperty.Create(nameof(NinethLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float NinethLineWidthPercent
        {
            get { return (float)GetValue(NinethLineWidthPercentProperty); }
            set { SetValue(NinethLineWidthPercentProperty, value); }
        }

        public static BindableProperty NinethLineHeightProperty = BindableProperty.Create(nameof(NinethLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int NinethLineHeight
        {
            get { return (int)GetValue(NinethLineHeightProperty); }
            set { SetValue(NinethLineHeightProperty, value); }
        }


        public static BindableProperty TenthLineWidthPercentProperty = BindableProperty.Create(nameof(TenthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float TenthLineWidthPercent
        {
            get { return (float)GetValue(TenthLineWidthPercentProperty); }
            set { SetValue(TenthLineWidthPercentProperty, value); }
        }

        public static BindableProperty TenthLineHeightProperty = BindableProperty.Create(nameof(TenthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int TenthLineHeight
        {
            get { return (int)GetValue(TenthLineHeightProperty); }
            set { SetValue(TenthLineHeightProperty, value); }
        }


        public static BindableProperty EleventhLineWidthPercentProperty = BindableProperty.Create(nameof(EleventhLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float EleventhLineWidthPercent
        {
            get { return (float)GetValue(EleventhLineWidthPercentProperty); }
            set { SetValue(EleventhLineWidthPercentProperty, value); }
        }

        public static BindableProperty EleventhLineHeightProperty = BindableProperty.Create(nameof(EleventhLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int EleventhLineHeight
        {
            get { return (int)GetValue(EleventhLineHeightProperty); }
            set { SetValue(EleventhLineHeightProperty, value); }
        }


        public static BindableProperty TwelfthLineWidthPercentProperty = BindableProperty.Create(nameof(TwelfthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float TwelfthLineWidthPercent
        {
            get { return (float)GetValue(TwelfthLineWidthPercentProperty); }
            set { SetValue(TwelfthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// The bottom of the twelfth bar, divided by 1.02, gives the centre Y of the second small
        /// right-hand circle.
        /// </summary>
        public static BindableProperty TwelfthLineHeightProperty = BindableProperty.Create(nameof(TwelfthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int TwelfthLineHeight
        {
            get { return (int)GetValue(TwelfthLineHeightProperty); }
            set { SetValue(TwelfthLineHeightProperty, value); }
        }


        /// <summary>
        /// Right edge of the status bar, which is filled light gray and starts at x 0; it is the
        /// only bar that starts at the canvas edge.
        /// </summary>
        public static BindableProperty ThirteenthLineWidthPercentProperty = BindableProperty.Create(nameof(ThirteenthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float ThirteenthLineWidthPercent
        {
            get { return (float)GetValue(ThirteenthLineWidthPercentProperty); }
            set { SetValue(ThirteenthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Height of the status bar; the first repeated group begins 40 pixels below it.
        /// </summary>
        public static BindableProperty ThirteenthLineHeightProperty = BindableProperty.Create(nameof(ThirteenthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int ThirteenthLineHeight
        {
            get { return (int)GetValue(ThirteenthLineHeightProperty); }
            set { SetValue(ThirteenthLineHeightProperty, value); }
        }


        /// <summary>
        /// Right edge of the first bar in each repeated group.
        /// </summary>
        public static BindableProperty FourteenthLineWidthPercentProperty = BindableProperty.Create(nameof(FourteenthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float FourteenthLineWidthPercent
        {
            get { return (float)GetValue(FourteenthLineWidthPercentProperty); }
            set { SetValue(FourteenthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Height of the first bar in each repeated group; the loop also uses it to place the first
        /// bar of the next group.
        /// </summary>
        public static BindableProperty FourteenthLineHeightProperty = BindableProperty.Create(nameof(FourteenthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int FourteenthLineHeight
        {
            get { return (int)GetValue(FourteenthLineHeightProperty); }
            set { SetValue(FourteenthLineHeightProperty, value); }
        }


        /// <summary>
        /// Right edge of the middle bar in each repeated group.
        /// </summary>
        public static BindableProperty FifteenthLineWidthPercentProperty = BindableProperty.Create(nameof(FifteenthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float FifteenthLineWidthPercent
        {
            get { return (float)GetValue(FifteenthLineWidthPercentProperty); }
            set { SetValue(FifteenthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Height of the middle bar and of the right-side block beside it in each repeated group.
        /// </summary>
        public static BindableProperty FifteenthLineHeightProperty = BindableProperty.Create(nameof(FifteenthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int FifteenthLineHeight
        {
            get { return (int)GetValue(FifteenthLineHeightProperty); }
            set { SetValue(FifteenthLineHeightProperty, value); }
        }


        public static BindableProperty SixteenthLineWidthPercentProperty = BindableProperty.Create(nameof(SixteenthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float SixteenthLineWidthPercent
        {
            get { return (float)GetValue(SixteenthLineWidthPercentProperty); }
            set { SetValue(SixteenthLineWidthPercentProperty, value); }
        }

        /// <summary>
        /// Height of the last bar in each repeated group; the next group starts 55 pixels below
        /// that bar.
        /// </summary>
        public static BindableProperty SixteenthLineHeightProperty = BindableProperty.Create(nameof(SixteenthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int SixteenthLineHeight
        {
            get { return (int)GetValue(SixteenthLineHeightProperty); }
            set { SetValue(SixteenthLineHeightProperty, value); }
        }



        public static BindableProperty SeventeenthLineWidthPercentProperty = BindableProperty.Create(nameof(SeventeenthLineWidthPercent), typeof(float), typeof(SkeletonLoadAccountDetailsBlock), .45f, BindingMode.TwoWay);
        public float SeventeenthLineWidthPercent
        {
            get { return (float)GetValue(SeventeenthLineWidthPercentProperty); }
            set { SetValue(SeventeenthLineWidthPercentProperty, value); }
        }

        public static BindableProperty SeventeenthLineHeightProperty = BindableProperty.Create(nameof(SeventeenthLineHeight), typeof(int), typeof(SkeletonLoadAccountDetailsBlock), 70, BindingMode.TwoWay);
        public int SeventeenthLineHeight
        {
            get { return (int)GetValue(SeventeenthLineHeightProperty); }
            set { SetValue(SeventeenthLineHeightProperty, value); }
        }

        /// <summary>
        /// Width of the right-side block in each repeated group as a fraction of canvas width. Its
        /// left edge is width times one minus this value and its right edge is fixed at width /
        /// 1.05, so on a 1000-pixel canvas the default 0.2 gives x 800 to about 952.
        /// </summary>
        public static BindableProperty RightSideWidthPercentProperty = BindableProperty.Create(nameof(RightSideWidthPercent), typeof(float), typeof(SkeletonLoadListViewBlock), .2f, BindingMode.TwoWay);
        public float RightSideWidthPercent
        {
            get { return (float)GetValue(RightSideWidthPercentProperty); }
            set { SetValue(RightSideWidthPercentProperty, value); }
        }


        #endregion



        #region DrawView

        /// <summary>
        /// Paints the skeleton. It first fills the header circles and bars and the first card row
        /// directly. It then removes every block rectangle and circle from the canvas clip, fills
        /// the remaining area with white, and draws the two colour bands. Every ClipPath
        /// uses Difference, so each call can only shrink the visible area for the rest of this
        /// method.
        /// </summary>
        protected override void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            // Horizontal positions mostly scale with the surface width in pixels, while heights
            // and gaps are fixed pixel counts.
            int width = args.Info.Width;
            // iconMargin (10) separates the header bars. leftMargin (40) is used as the vertical
            // gap between all later rows, and leftMargin2 (60) as the left x of most card and
            // repeated bars.
            int iconMargin = 10;
            int leftMargin = 40;
            int leftMargin2 = 60;

            // Row positions chain: each start is the previous end plus a gap, so changing one
            // height moves every row below it. With all defaults the top bar ends at 105, the
            // second runs 115 to 185, the third 225 to 295, the fourth 305 to 375 and the first
            // card 415 to 485.
            int topStart = _rowMargin + TopLineHeight;

            int secondStart = topStart + iconMargin;
            int secondEnd = secondStart + SecondLineHeight;

            int thirdStart = secondEnd + iconMargin * 4;
            int thiredEnd = thirdStart + ThirdLineHeight;

            int fourthStart = thiredEnd + iconMargin;
            int fourthEnd = fourthStart + FourthLineHeight;

            int firstFCardStart = fourthEnd + leftMargin;
            int firstFCardEnd = firstFCardStart + FifthLineHeight;

            int firstFCardDescStart = firstFCardEnd + leftMargin;
            int firstFCardDescEnd = firstFCardDescStart + SixthLineHeight;

            // Derived from firstFCardEnd rather than firstFCardDescEnd, so with defaults the
            // second card row (525 to 595) sits in the same band as the first description row.
            int secondFCardStart = firstFCardEnd + leftMargin;
            int secondFCardEnd = secondFCardStart + SeventhLineHeight;

            int secondFCardDescStart = secondFCardEnd + leftMargin;
            int secondFCardDescEnd = secondFCardDescStart + EightthLineHeight;

            // From here each row starts 40 pixels after the previous end. With defaults the bars
            // run 745–815, 855–925, 965–1035 and 1075–1145, and the status bar runs 1185–1255.
            int thirdFCardToStart = secondFCardDescEnd + leftMargin;
            int thirdFCardToEnd = thirdFCardToStart + NinethLineHeight;

            int thirdFCardFromStart = thirdFCardToEnd + leftMargin;
            int thirdFCardFromEnd = thirdFCardFromStart + TenthLineHeight;

            int thirdFCardAmountStart = thirdFCardFromEnd + leftMargin;
            int thirdFCardAmountEnd = thirdFCardAmountStart + EleventhLineHeight;

            int thirdFCardDateStart = thirdFCardAmountEnd + leftMargin;
            int thirdFCardDateEnd = thirdFCardDateStart + TwelfthLineHeight;

            int thirdFCardStatusStart = thirdFCardDateEnd + leftMargin;
            int thirdFCardStatusEnd = thirdFCardStatusStart + ThirteenthLineHeight;

            // prefButtonStart (1295 with defaults) is where the loop below starts the first
            // repeated group.
            int prefButtonStart = thirdFCardStatusEnd + leftMargin;
            int prefButtonEnd = prefButtonStart + FourteenthLineHeight;

            int todayTransStart = prefButtonEnd + leftMargin;
            int todayTransEnd = todayTransStart + FifteenthLineHeight;

            int todayDescTransStart = todayTransEnd + leftMargin;
            int todayDescTransEnd = todayDescTransStart + SixteenthLineHeight;

            int seventeenthStart = todayDescTransEnd + leftMargin;
            int seventeenthEnd = seventeenthStart + SeventeenthLineHeight;

            // The header circles have radius 45 and sit at 10% and 90% of the width. topCircleY
            // divides topStart by 1.5, so with defaults the centre is at 105 / 1.5 = 70 and each
            // circle spans y 25 to 115.
            int circleRadius = 45;
            float leftCircleX = (float)(width * .1);
            float rightCircleX = (float)(width * .9);
            float topCircleY = topStart / 1.5f;
            float descCircleX = (float)(width * .1);
            // descCircleY is a fraction of the first description bar's bottom edge: 595 / 1.03 ≈
            // 577.7 with defaults, so the radius-25 circle lines up with that bar's lower part.
            float descCircleY = firstFCardDescEnd / 1.03f;

            int leftCenter = 25;

            // Header bars start 10 pixels past the left circle: diameter plus 10 plus centre,
            // which at width 1000 is 90 + 10 + 100 = 200, clear of the circle's right edge at 145.
            float originX = circleRadius * 2 + 10 + leftCircleX;
            // Does the same for the radius-25 description circle: 50 + 100 + 10 = 160 at width
            // 1000.
            float descOriginX = leftCenter * 2 + descCircleX + 10f;

            // Each full*Width value is an absolute x in pixels, used below as the right coordinate
            // of an SKRect.
            float fullTopWidth = width * TopLineWidthPercent;
            float fullSecondWidth = width * SecondLineWidthPercent;
            float fullThirdWidth = width * ThirdLineWidthPercent;
            float fullFourthWidth = width * FourthLineWidthPercent;

            float fullFifthWidth = width * FifthLineWidthPercent;
            float fullSixthWidth = width * SixthLineWidthPercent;

            float fullSeventhWidth = width * SeventhLineWidthPercent;
            float fullEightthWidth = width * EightthLineWidthPercent;
            float fullNinethWidth = width * NinethLineWidthPercent;

            float fullTenthWidth = width * TenthLineWidthPercent;
            float fullEleventhWidth = width * EleventhLineWidthPercent;
            float fullTwelfthWidth = width * TwelfthLineWidthPercent;
            float fullThirteenthWidth = width * ThirteenthLineWidthPercent;
            float fullFourteenthWidth = width * FourteenthLineWidthPercent;
            float fullFifteenthWidth = width * FifteenthLineWidthPercent;
            float fullSixteenthWidth = width * SixteenthLineWidthPercent;

            // Clear() with no colour resets the canvas to transparent, so any shape that is later
            // cut from the clip without being filled first stays transparent.
            canvas.Clear();

            using (SKPaint paint = new SKPaint())
            {
                paint.Style = SKPaintStyle.Fill;
                // This first fill colour goes only into the header circles and bars; the clip
                // phase below then protects these pixels from the white fill and the band.
                paint.Color = Color.FromRgb(229, 41, 127).ToSKColor();

                // Draw Circles
                canvas.DrawCircle(leftCircleX, topCircleY, circleRadius, paint);
                canvas.DrawCircle(rightCircleX, topCircleY, circleRadius, paint);

                // Draw Rectangles
                SKRect topRect = new SKRect(originX, _rowMargin, fullTopWidth, topStart);
                canvas.DrawRect(topRect, paint);

                SKRect secondRect = new SKRect(originX, secondStart, fullSecondWidth, secondEnd);
                canvas.DrawRect(secondRect, paint);

                SKRect thirdRect = new SKRect(originX, thirdStart, fullThirdWidth, thiredEnd);
                canvas.DrawRect(thirdRect, paint);

                SKRect fourthRect = new SKRect(originX, fourthStart, fullFourthWidth, fourthEnd);
                canvas.DrawRect(fourthRect, paint);


                // The first card bar and its right-hand circle get a darker colour. The circle's
                // centre Y is firstFCardEnd / 1.04, about 466.3 with defaults, near the bar's
                // bottom edge.
                paint.Color = Color.FromRgb(168, 32, 97).ToSKColor();

                SKRect firstFCardRect = new SKRect(leftMargin2, firstFCardStart, fullFifthWidth, firstFCardEnd);
                canvas.DrawRect(firstFCardRect, paint);

                canvas.DrawCircle(width * .91f, firstFCardEnd / 1.04f, leftCenter, paint);

                // The status bar is filled light gray from x 0. It keeps this colour because the
                // same rectangle is cut from the clip later.
                paint.Color = SKColors.LightGray;
                SKRect line = new SKRect(0, thirdFCardStatusStart, fullThirteenthWidth, thirdFCardStatusEnd);
                canvas.DrawRect(line, paint);
            }

            // From here on, the clip is only narrowed. Each shape is cut out of the clip, so
            // anything drawn afterwards, including the white fill and the bands, appears only
            // outside all the clipped shapes.
            using (var refinedClip = new SKPath())
            {
                // Reset empties the single reused path before each shape, so every ClipPath call
                // subtracts exactly one shape instead of everything added so far.
                refinedClip.Reset();
                refinedClip.AddCircle(leftCircleX, topCircleY, circleRadius, SKPathDirection.Clockwise);
                // The last argument turns off antialiasing for the clip, so each cut edge falls on
                // whole pixels.
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                // These rectangles must match the fill phase exactly. A smaller cut lets the white
                // fill cover part of a bar, and a larger one leaves a transparent border around
                // it.
                SKRect topRect = new SKRect(originX, _rowMargin, fullTopWidth, topStart);
                refinedClip.Reset();
                refinedClip.AddRect(topRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                SKRect secondRect = new SKRect(originX, secondStart, fullSecondWidth, secondEnd);
                refinedClip.Reset();
                refinedClip.AddRect(secondRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                refinedClip.Reset();
                refinedClip.AddCircle(rightCircleX, topCircleY, circleRadius, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);


                SKRect thirdRect = new SKRect(originX, thirdStart, fullThirdWidth, thiredEnd);
                refinedClip.Reset();
                refinedClip.AddRect(thirdRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                SKRect fourthRect = new SKRect(originX, fourthStart, fullFourthWidth, fourthEnd);
                refinedClip.Reset();
                refinedClip.AddRect(fourthRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);
            }

            // The card, description and transaction shapes keep cutting into the clip already
            // set by the header block above. The canvas clip persists across these using blocks.
            using (var refinedClip = new SKPath())
            {
                // Cutting the first card bar and its circle preserves their darker fill. The
                // description circle and bar cut next were never filled, so they remain
                // transparent.
                SKRect firstFCardRect = new SKRect(leftMargin2, firstFCardStart, fullFifthWidth, firstFCardEnd);
                refinedClip.Reset();
                refinedClip.AddRect(firstFCardRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                refinedClip.Reset();
                refinedClip.AddCircle(width * .91f, firstFCardEnd / 1.04f, leftCenter, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                refinedClip.Reset();
                refinedClip.AddCircle(descCircleX, descCircleY, leftCenter, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);
                

                SKRect firstFCardDescRect = new SKRect(descOriginX, firstFCardDescStart, fullSixthWidth, firstFCardDescEnd);
                refinedClip.Reset();
                refinedClip.AddRect(firstFCardDescRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);


                //Adding second f part
                var marginRight = width * (1 - SeventhLineWidthPercent); // in pixels

                var widthx = width - marginRight; // in pixels
                int secondFCardEndTop = secondFCardStart;
                int secondFCardEndBottom = secondFCardEndTop + secondFCardEnd;
                // marginRight is the left edge of the second card bar: 1000 * (1 - 0.45) = 550 on
                // a 1000-pixel canvas. The right edge width / 1.05 ≈ 952.4 leaves a margin on the
                // right, and top and bottom are 525 and 595 with defaults.
                SKRect firstFCardRectSecond = new SKRect(marginRight, secondFCardEndTop, width / 1.05f, secondFCardEnd);
                refinedClip.Reset();
                refinedClip.AddRect(firstFCardRectSecond, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                // The remaining card-area bars share leftMargin2 as their left edge and differ
                // only in row and right edge.
                SKRect secondFCardDescRect = new SKRect(leftMargin2, secondFCardDescStart, fullEightthWidth, secondFCardDescEnd);
                refinedClip.Reset();
                refinedClip.AddRect(secondFCardDescRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                SKRect thirdFCardToRect = new SKRect(leftMargin2, thirdFCardToStart, fullNinethWidth, thirdFCardToEnd);
                refinedClip.Reset();
                refinedClip.AddRect(thirdFCardToRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                SKRect thirdFCardFromRect = new SKRect(leftMargin2, thirdFCardFromStart, fullTenthWidth, thirdFCardFromEnd);
                refinedClip.Reset();
                refinedClip.AddRect(thirdFCardFromRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                SKRect thirdFCardAmountRect = new SKRect(leftMargin2, thirdFCardAmountStart, fullEleventhWidth, thirdFCardAmountEnd);
                refinedClip.Reset();
                refinedClip.AddRect(thirdFCardAmountRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                SKRect thirdFCardDateRect = new SKRect(leftMargin2, thirdFCardDateStart, fullTwelfthWidth, thirdFCardDateEnd);
                refinedClip.Reset();
                refinedClip.AddRect(thirdFCardDateRect, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                // A second small right-hand circle is centred at thirdFCardDateEnd / 1.02, about
                // 1122.5 with defaults, beside the bar that ends at 1145.
                refinedClip.Reset();
                refinedClip.AddCircle(width * .91f, thirdFCardDateEnd / 1.02f, leftCenter, SKPathDirection.Clockwise);
                canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                
                using (SKPaint paint = new SKPaint())
                {
                    paint.Style = SKPaintStyle.Fill;
                    paint.Color = Color.FromHex("#E20074").ToSKColor();
                    // Cutting the status bar from the clip keeps the light gray fill from the
                    // first phase visible.
                    SKRect line = new SKRect(0, thirdFCardStatusStart, fullThirteenthWidth, thirdFCardStatusEnd);
                    refinedClip.Reset();
                    refinedClip.AddRect(line, SKPathDirection.Clockwise);
                    canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);


                    // Each repeated group spans the fourteenth, fifteenth and sixteenth heights
                    // plus 135 fixed pixels: 10 between the first two bars, 20 + descriptionOffset
                    // (70) before the third, and 55 before the next group. With defaults that is
                    // 345 per group, so groups start at 1295, 1640, 1985 and 2330.
                    int descriptionOffset = 50;
                    int currentStartY = prefButtonStart;
                    int currentEndY = currentStartY + FourteenthLineHeight;
                    var margin = 10;

                    for (var i = 0; i < RepeatCount; i++)
                    {
                        // The middle bar begins margin (10) below the first bar's bottom.
                        int eachPrefButtonStart = currentEndY + margin;
                        int eachTodayTransEnd = eachPrefButtonStart + FifteenthLineHeight;

                        int eachTodayDescTransStart = eachTodayTransEnd + 20 + descriptionOffset;
                        int eachTodayDescTransEnd = eachTodayDescTransStart + SixteenthLineHeight;

                        SKRect prefButtonRect = new SKRect(leftMargin2, currentStartY, fullFourteenthWidth, currentEndY);
                        refinedClip.Reset();
                        refinedClip.AddRect(prefButtonRect, SKPathDirection.Clockwise);
                        canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                        SKRect todayTransRect = new SKRect(leftMargin2, eachPrefButtonStart, fullFifteenthWidth, eachTodayTransEnd);
                        refinedClip.Reset();
                        refinedClip.AddRect(todayTransRect, SKPathDirection.Clockwise);
                        canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                        //Adding second f part
                        var marginRightAccountData = width * (1 - RightSideWidthPercent); // in pixels

                        var widthAccountData = width - marginRightAccountData; // in pixels

                        // The right-side block starts halfway between the first bar's top and the
                        // middle bar's top, using integer division. In the first group that is
                        // (1295 + 1375) / 2 = 1335, so with height 70 it runs to 1405 and
                        // straddles both bars.
                        int eachFDate1Start = (eachPrefButtonStart + currentStartY)/2;
                        int eachFDate1End = eachFDate1Start + FifteenthLineHeight;

                        SKRect eachFDate1firstFCardRectSecond = new SKRect(marginRightAccountData, eachFDate1Start, width / 1.05f, eachFDate1End);
                        refinedClip.Reset();
                        refinedClip.AddRect(eachFDate1firstFCardRectSecond, SKPathDirection.Clockwise);
                        canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);


                        SKRect todayDescTransRect = new SKRect(leftMargin2, eachTodayDescTransStart, fullSixteenthWidth, eachTodayDescTransEnd);
                        refinedClip.Reset();
                        refinedClip.AddRect(todayDescTransRect, SKPathDirection.Clockwise);
                        canvas.ClipPath(refinedClip, SKClipOperation.Difference, false);

                        // Advancing from the description bar's end keeps the groups stacked when a
                        // height changes; with defaults the second group starts at 1585 + 55 =
                        // 1640.
                        currentStartY = eachTodayDescTransEnd + 55;
                        currentEndY = currentStartY + FourteenthLineHeight;
                    }
                }



                // This fill comes after all cuts on purpose: a shape cut after this point would
                // already be painted white.
                using (SKPaint paint = new SKPaint())
                {
                    paint.Style = SKPaintStyle.Fill;
                    paint.Color = SKColors.White;
                    // DrawPaint fills the whole current clip, which at this point is the
                    // area outside every shape clipped above.
                    canvas.DrawPaint(paint);
                }

                using (SKPaint paint = new SKPaint())
                {
                    paint.Style = SKPaintStyle.Fill;
                    paint.Color = Color.FromHex("#E20074").ToSKColor();

                    //upper half
                    SKRect myRect = new SKRect(0, 0, (float)width, (float)(fourthEnd + (firstFCardStart - fourthEnd) / 2));
                    // The upper band covers from y 0 down to the midpoint between the fourth
                    // header bar and the first card bar: 375 + (415 - 375) / 2 = 395 with
                    // defaults. The header shapes were already cut from the clip, so they keep
                    // their earlier fill inside the band.
                    canvas.DrawRect(myRect, paint);
                }

                using (SKPaint paint = new SKPaint())
                {
                    paint.Style = SKPaintStyle.Fill;
                    paint.Color = Color.FromHex("#A10053").ToSKColor();

                    //Lower half
                    SKRect myRect2 = new SKRect(0, (float)(fourthEnd + (firstFCardStart - fourthEnd) / 2), (float)width, (float)(firstFCardEnd + (firstFCardDescStart - firstFCardEnd) / 2));
                    // The lower band continues from that midpoint down to the midpoint between the
                    // first card bar and the first description row: 485 + (525 - 485) / 2 = 505
                    // with defaults, so it frames the first card bar and its circle. Both
                    // midpoints use integer division before the float cast.
                    canvas.DrawRect(myRect2, paint);
                }
            }



        }

        #endregion
    }
}
