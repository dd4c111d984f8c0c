/*
 * Exposes three fixed RGB colors as static properties, building a new SKColor on each read.
 */
using SkiaSharp;

namespace ValvaLor.Core.Controls.Chart
{
    public class Colors
    {
        public static SKColor White => new SKColor(255, 255, 255);
        public static SKColor Black => new SKColor(0, 0, 0);
        public static SKColor Gray => new SKColor(61, 61, 61);
    }
}
