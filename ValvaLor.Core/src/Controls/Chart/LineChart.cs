/*
 * Draws the chart body with SkiaSharp in three passes: the bottom axis, then one path through
 * every entry point that may be filled down to the axis and stroked, then a marker per point. Each
 * pass paints over the one before, so markers sit on top of the line and the fill.
 */
using System.Linq;
using SkiaSharp;

namespace ValvaLor.Core.Controls.Chart
{
    /// <summary>
    /// Plots the entries left to right as points joined by a line, scaled between MinValue and
    /// MaxValue below the header, with an optional fill under the line. The selected entry's point
    /// takes SelectedPointColor and its annotation is written above it.
    /// </summary>
    public class LineChart : Chart
    {
        public LineMode LineMode { get; set; } = LineMode.Straight;
        public PointMode PointMode { get; set; } = PointMode.Circle;
        public float PointSize { get; set; } = 6f;
        public float LineSize { get; set; } = 2f;
        public bool IsGradientFill { get; set; }
        public SKColor LineColor { get; set; } = SKColors.Black;
        public SKColor FillColor { get; set; } = SKColors.Transparent;
        public SKColor SelectedPointColor { get; set; } = SKColors.Black;
        public SKColor YAxisColor { get; set; } = SKColors.Gray;
        public SKTypeface AnnotationTypeface { get; set; }
        public SKTypeface AnnotationHeadingTypeface { get; set; }

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            // Entries is copied to a list so it is read once and can be indexed. A null or empty
            // set draws nothing, not even the axis.
            var entries = Entries?.ToList();
            if (entries == null || entries.Count == 0)
                return;

            const float top = 40f;
            var bottom = height - HeightMargin;
            var range = MaxValue - MinValue;
            // Points are spread evenly between the side margins. Width 300, Margin 20 and five
            // entries give a step of 260 / 4 = 65, so x runs 20, 85, 150, 215, 280. With one entry
            // the step is 0.
            var step = entries.Count > 1 ? (width - 2 * Margin) / (entries.Count - 1) : 0;
            // MinValue maps to bottom and MaxValue to the fixed top of 40. With height 200 and
            // HeightMargin 20, bottom is 180; for a range of 0 to 100, a value of 25 lands at 180
            // - 0.25 × 140 = 145. A zero range puts every point on the axis.
            var points = entries.Select((e, i) => new SKPoint(Margin + i * step,
                bottom - (range == 0 ? 0 : (e.Value - MinValue) / range) * (bottom - top))).ToArray();

            using (var axis = new SKPaint { Color = YAxisColor, StrokeWidth = 1, IsAntialias = true })
                canvas.DrawLine(Margin, bottom, width - Margin, bottom, axis);

            using (var path = new SKPath())
            {
                path.MoveTo(points[0]);
                foreach (var point in points.Skip(1))
                    path.LineTo(point);

                // The fill copies the line path and closes it down to the axis under the last and
                // first points. It is skipped while FillColor is fully transparent, which is the
                // default.
                if (FillColor.Alpha > 0)
                    using (var fill = new SKPath(path))
                    using (var fillPaint = new SKPaint { Color = FillColor, Style = SKPaintStyle.Fill, IsAntialias = true })
                    {
                        fill.LineTo(points.Last().X, bottom);
                        fill.LineTo(points[0].X, bottom);
                        fill.Close();
                        canvas.DrawPath(fill, fillPaint);
                    }

                if (LineMode != LineMode.None)
                    using (var line = new SKPaint { Color = LineColor, StrokeWidth = LineSize, Style = SKPaintStyle.Stroke, IsAntialias = true })
                        canvas.DrawPath(path, line);
            }

            for (var i = 0; i < points.Length; i++)
            {
                var entry = entries[i];
                var color = entry.Selected ? SelectedPointColor : LineColor;
                using (var paint = new SKPaint { Color = color, Style = entry.IsPointOutlined ? SKPaintStyle.Stroke : SKPaintStyle.Fill, IsAntialias = true })
                {
                    // PointSize acts as a radius or half-width, so a square is centred on the
                    // point and is 2 × PointSize wide. Any other PointMode draws no marker.
                    if (PointMode == PointMode.Circle)
                        canvas.DrawCircle(points[i], PointSize, paint);
                    else if (PointMode == PointMode.Square)
                        canvas.DrawRect(points[i].X - PointSize, points[i].Y - PointSize, 2 * PointSize, 2 * PointSize, paint);
                }

                // The label is centred 4 pixels above the top of the marker and drawn in the
                // entry's own TextColor.
                if (entry.Selected && !string.IsNullOrEmpty(entry.AnnotationLabel))
                    using (var text = new SKPaint { Color = entry.TextColor, TextSize = 12, IsAntialias = true, TextAlign = SKTextAlign.Center, Typeface = AnnotationTypeface })
                        canvas.DrawText(entry.AnnotationLabel, points[i].X, points[i].Y - PointSize - 4, text);
            }
        }
    }
}
