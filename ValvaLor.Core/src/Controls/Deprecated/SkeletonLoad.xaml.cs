/*
 * Shows a loading placeholder: a grey gradient band slides horizontally across a light grey back
 * layer, and a SkiaSharp canvas on that layer is painted by subclasses through DrawCanvas, with
 * the layer height taken from GetGridHeight. The constructor builds the wave brush, then the layer
 * and canvas, then the timer. The animation repeats on a two-second timer while IsBusy, which
 * defaults to true, stays true.
 */
using System;
using System.Threading.Tasks;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;


#nullable enable
namespace ValvaLor.Core.Controls.Deprecated
{
    /// <summary>
    ///     Base content skeleton view.
    /// </summary>
    public partial class SkeletonLoad
    {
        /// <summary>
        ///     Bindable IsBusy property.
        /// </summary>
        public static BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy),
                                                                                typeof(bool),
                                                                                typeof(SkeletonLoad),
                                                                                true
                                                                               );

        // colors
        private const int _rgbPeak = 222;
        private const int _rgbMid = 218;
        private const int _rgbValley = 215;
        private const int _rgbBack = 230;

        // sizes
        protected const int _smallCircleRadius = 40;
        protected const int _bigCircleRadius = 60;
        protected const int _rowSpacing = 20;
        protected const int _collumnSpacing = 30;

        protected const int _firstLineYStart = 35;
        protected const int _leftAlignStart = 20;


        /// <summary>
        ///     Default constructor.
        /// </summary>
        public SkeletonLoad()
        {
            // Must run before the setup calls below, since they use _waveBox and _backLayer, which
            // it creates from the XAML.
            InitializeComponent();

            SetupWave();
            SetupLayers();
            SetupAnimationTimer();
        }


        private void SetupWave()
        {
            // The stops are symmetric about the centre: the back-layer grey 230 at both edges,
            // then 222 and 218, down to the darkest 215 at 0.5, so the band darkens toward its
            // middle and fades into the background at its edges.
            var gradientStopCollection = new GradientStopCollection
                                         {
                                             new GradientStop(Color.FromRgb(_rgbBack, _rgbBack, _rgbBack), 0f),
                                             new GradientStop(Color.FromRgb(_rgbPeak, _rgbPeak, _rgbPeak), 0.2f),
                                             new GradientStop(Color.FromRgb(_rgbMid, _rgbMid, _rgbMid), 0.4f),
                                             new GradientStop(Color.FromRgb(_rgbValley, _rgbValley, _rgbValley), 0.5f),
                                             new GradientStop(Color.FromRgb(_rgbMid, _rgbMid, _rgbMid), 0.6f),
                                             new GradientStop(Color.FromRgb(_rgbPeak, _rgbPeak, _rgbPeak), 0.8f),
                                             new GradientStop(Color.FromRgb(_rgbBack, _rgbBack, _rgbBack), 1.0f)
                                         };

            var waveBoxBackground = new LinearGradientBrush {
                                                                GradientStops = gradientStopCollection,
                                                                StartPoint    = new Point(0,   .5),
                                                                EndPoint      = new Point(1.0, .5),
                                                            };

            _waveBox.Background = waveBoxBackground;
        }


        private void SetupLayers()
        {
            _backLayer.BackgroundColor = Color.FromRgb(_rgbBack, _rgbBack, _rgbBack);

            // The canvas is a child of the back layer, and each repaint calls DrawCanvas and then
            // resizes that layer.
            var canvasView = new SKCanvasView();
            canvasView.PaintSurface += OnCanvasViewPaintSurface;
            _backLayer.Children.Add(canvasView);
        }


        private void SetupAnimationTimer() {
            // The first pass is started at once and not awaited, so the wave moves before the
            // first tick two seconds later.
            RunSkeletonAnimation();

            Device.StartTimer(TimeSpan.FromSeconds(2),
                              () => {
                                  // Each tick starts a pass without waiting for it; a pass lasts
                                  // 1.5 s, shorter than the period. Returning IsBusy keeps the
                                  // timer firing while it is true and stops it on the first tick
                                  // that reads false.
                                  Task.Run(async () => await RunSkeletonAnimation());
                                  return IsBusy;
                              }
                             );
        }


        /// <summary>
        ///     IsBusy bindable property.
        /// </summary>
        public bool IsBusy {
            get => (bool) GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        private async Task RunSkeletonAnimation()
        {
            // A pass slides the box to x 620 over 1500 ms, then jumps it back to x -120 with zero
            // duration, so the next pass starts from the left again; when IsBusy is false nothing
            // moves.
            if (IsBusy)
            {
                await _waveBox.TranslateTo(620, 0, 1500);
                await _waveBox.TranslateTo(-120, 0, 0);
            }
        }


        /// <summary>
        ///     Method stub to be implemented by inheriting classes.
        /// </summary>
        /// <param name="sender">Canvas sender.</param>
        /// <param name="args">Canvas paint surface.</param>
        protected virtual void DrawCanvas(object sender, SKPaintSurfaceEventArgs args)
        {
        }


        /// <summary>
        ///     Virtual method to be overridden by inheriting classes.
        /// </summary>
        protected virtual float GetGridHeight()
        {
            return 100f;
        }


        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            DrawCanvas(sender, args);
            // The height is set again on every paint, after DrawCanvas, from the possibly
            // overridden GetGridHeight.
            _backLayer.HeightRequest = GetGridHeight();
        }
    }
}
