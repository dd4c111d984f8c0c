using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Chart
{
    /// <summary>
    /// Subclasses paint the body in DrawContent. Draw supplies the background, density scaling and
    /// header, and taps run the action of the first registered region that contains them.
    /// </summary>
    public abstract class Chart
    {
        /// <summary>
        /// Lets only one Draw call on this chart paint its header and content at a time.
        /// </summary>
        private readonly object _drawLock = new object();

        /// <summary>
        /// Regions are in density-independent units, the same units DrawContent receives.
        /// </summary>
        private readonly IDictionary<Rectangle, Action> _touchHandle = new Dictionary<Rectangle, Action>();

        #region Public Properties

        /// <summary>
        /// Gets or sets the typeface for the chart header
        /// </summary>
        public SKTypeface HeaderTypeface { get; set; }

        /// <summary>
        /// Gets or sets the header, baselines from the upper border of the chart
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the number of pixels around the chart's interior where no painting occurs
        /// </summary>
        public float Margin { get; set; } = 16.666666f;

        /// <summary>
        /// Gets or sets the height number margin.
        /// </summary>
        public float HeightMargin { get; set; } = 16.666666f;

        /// <summary>
        /// Gets or sets a collection of Entry which can only contain a value, a label, and a color
        /// </summary>
        public IEnumerable<Entry> Entries { get; set; }

        /// <summary>
        /// Gets or sets the minimum value to be plotted on the chart.
        /// </summary>
        /// <value>The minimum value.</value>
        public float MinValue
        {
            // Entries must be set before this is read. The result is never above zero or the
            // lowest entry, so a set value can only lower it. For example, entries 3 and 7 with
            // MinValue 5 give 3.
            get
            {
                // With no entries the result is 0, whatever value was set.
                if (!Entries.Any())
                {
                    return 0;
                }

                if (!InternalMinValue.HasValue)
                {
                    return Math.Min(0, Entries.Min(x => x.Value));
                }

                return Math.Min(InternalMinValue.Value, Entries.Min(x => x.Value));
            }

            set => InternalMinValue = value;
        }

        /// <summary>
        /// Gets or sets the maximum value to be plotted on the chart.
        /// </summary>
        /// <value>The maximum value.</value>
        public float MaxValue
        {
            // The result is never below zero or the highest entry. For example, entries -2 and 4
            // give 4, or 10 once MaxValue is set to 10.
            get
            {
                if (!Entries.Any())
                {
                    return 0;
                }

                if (!InternalMaxValue.HasValue)
                {
                    return Math.Max(0, Entries.Max(x => x.Value));
                }

                return Math.Max(InternalMaxValue.Value, Entries.Max(x => x.Value));
            }

            set => InternalMaxValue = value;
        }

        /// <summary>
        /// Gets or sets the background color of the chart. Default is SKColors.White
        /// </summary>
        public SKColor BackgroundColor { get; set; } = SKColors.White;

        #endregion Public Properties

        #region Protected

        /// <summary>
        /// Null means no value was set, so the getters compare only against zero and the entries.
        /// </summary>
        protected float? InternalMinValue { get; set; }

        protected float? InternalMaxValue { get; set; }

        #endregion Protected

        public abstract void DrawContent(SKCanvas canvas, int width, int height);

        /// <summary>
        /// Width and height are device pixels. Subclasses receive them divided by density and
        /// truncated, so 1080 at density 3 becomes 360.
        /// </summary>
        public void Draw(SKCanvas canvas, int width, int height)
        {
            canvas.Clear(BackgroundColor);

            var scale = (float)DeviceDisplay.MainDisplayInfo.Density;

            // Scale before drawing so that every later coordinate is density-independent.
            canvas.Scale(scale);

            lock (_drawLock)
            {
                DrawHeader(canvas, (int)(width / scale), (int)(height / scale));
                DrawContent(canvas, (int)(width / scale), (int)(height / scale));
            }
        }

        private void DrawHeader(SKCanvas canvas, int width, int height)
        {
            // Needs a Xamarin.Forms Color stored under "Grey" in the application resources, or the
            // lookup or cast fails.
            using var textPaint = new SKPaint
            {
                TextSize = 12,
                IsAntialias = true,
                TextAlign = SKTextAlign.Left,
                Color = ((Xamarin.Forms.Color)Application.Current.Resources["Grey"]).ToSKColor(),
                IsStroke = false
            };

            var realHeaderHeight = new SKRect();
            var text = Header ?? string.Empty;
            textPaint.MeasureText(text, ref realHeaderHeight);

            var dangerousHeaderTypeface = HeaderTypeface;

            textPaint.Typeface = dangerousHeaderTypeface;

            // The baseline sits 24 units below the top edge and starts at the left edge, with no
            // margin.
            canvas.DrawText(text, 0f, 24, textPaint);
        }

        public void ClearTouchPoints()
        {
            _touchHandle.Clear();
        }

        /// <summary>
        /// An equal rectangle keeps its first handler, and later adds for it are ignored.
        /// </summary>
        public void AddTouchHandler(Rectangle region, Action handler)
        {
            if (!_touchHandle.ContainsKey(region))
                _touchHandle.Add(region, handler);
        }

        /// <summary>
        /// Tap coordinates are device pixels and are divided by density to match the regions. At
        /// most one handler runs, and the result tells whether one did.
        /// </summary>
        public bool HandleTouch(float x, float y)
        {
            var result = false;
            var scale = (float)DeviceDisplay.MainDisplayInfo.Density;

            foreach (var handle in _touchHandle)
                if (handle.Key.Contains(x / scale, y / scale))
                {
                    handle.Value.Invoke();
                    result = true;
                    break;
                }

            return result;
        }
    }
}
