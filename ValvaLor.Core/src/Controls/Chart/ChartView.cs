using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Chart
{
    /// <summary>
    /// Draws its Chart on a Skia canvas, again whenever a new chart is set; a tap goes to the
    /// chart's touch regions.
    /// </summary>
    public class ChartView : SKCanvasView
    {
        public static readonly BindableProperty ChartProperty = BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView),
            propertyChanged: (b, o, n) => ((ChartView)b).InvalidateSurface());

        public Chart Chart { get => (Chart)GetValue(ChartProperty); set => SetValue(ChartProperty, value); }

        public ChartView()
        {
            BackgroundColor = Color.Transparent;
            PaintSurface += (s, e) => Chart?.Draw(e.Surface.Canvas, e.Info.Width, e.Info.Height);
        }
    }
}
