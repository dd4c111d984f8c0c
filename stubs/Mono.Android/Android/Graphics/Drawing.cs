// Stand-in for Android.Graphics' Point, Rect, Bitmap, Paint and Drawables of Android's Mono.Android: plain
// values; a Bitmap has a size and no pixels are drawn.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Point : Java.Lang.Object
    {
        public Point() { }
        public Point(int x, int y) { X = x; Y = y; }
        public Point(Point src) { X = src.X; Y = src.Y; }
        protected Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int X { get; set; }
        public int Y { get; set; }
        public override string ToString() => $"Point({X}, {Y})";
    }

    public sealed partial class Bitmap : Java.Lang.Object
    {
        Bitmap(int width, int height, Config config) { Width = width; Height = height; GetConfig = config; }
        public int Width { get; }
        public int Height { get; }
        public Config GetConfig { get; }
        public bool IsRecycled { get; private set; }
        public void Recycle() => IsRecycled = true;
        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, config);
        public sealed partial class Config : Java.Lang.Object
        {
            Config(string name) { Name = name; }
            public string Name { get; }
            public static Config Argb8888 { get; } = new Config("ARGB_8888");
            public override string ToString() => Name;
        }
    }

    // Nothing is rasterised here: Compress writes the bitmap's size in blank pixels, as a PNG (the one format encoded).
    public sealed partial class Bitmap
    {
        public sealed partial class CompressFormat : Java.Lang.Object
        {
            CompressFormat(string name) { Name = name; }
            public string Name { get; }
            public static CompressFormat Png { get; } = new CompressFormat("PNG");
        }
        /// <summary>
        /// The quality argument is ignored and the bitmap's content plays no part: the PNG always
        /// holds fully transparent pixels of the bitmap's size.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            if (format != CompressFormat.Png || Width <= 0 || Height <= 0) return false;
            void Chunk(string type, byte[] data)
            {
                var body = new byte[4 + data.Length];
                System.Text.Encoding.ASCII.GetBytes(type, 0, 4, body, 0);
                data.CopyTo(body, 4);
                uint crc = 0xFFFFFFFF;
                foreach (var b in body) { crc ^= b; for (var k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1)); }
                stream.Write(BigEndian((uint)data.Length)); stream.Write(body); stream.Write(BigEndian(~crc));
            }
            static byte[] BigEndian(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
            stream.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new byte[13];
            BigEndian((uint)Width).CopyTo(header, 0); BigEndian((uint)Height).CopyTo(header, 4);
            header[8] = 8; header[9] = 6; // 8 bits a channel, RGBA
            Chunk("IHDR", header);
            var pixels = new System.IO.MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(pixels, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + Width * 4];
                for (var y = 0; y < Height; y++) z.Write(row);
            }
            Chunk("IDAT", pixels.ToArray());
            Chunk("IEND", new byte[0]);
            return true;
        }
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint() { }
        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Color Color { get; set; }
        public virtual bool AntiAlias { get; set; }
        public enum Style { Fill = 0, Stroke = 1, FillAndStroke = 2 }
    }

    // A path is its list of points; nothing is rasterised.
    public partial class Path : Java.Lang.Object
    {
        public System.Collections.Generic.List<(float X, float Y)> Points { get; } = new System.Collections.Generic.List<(float, float)>();
        public bool Closed { get; private set; }
        /// <summary>
        /// A move is stored as one more point, like a line, so the stub keeps no separate contours,
        /// unlike Android, where MoveTo starts a new one.
        /// </summary>
        public virtual void MoveTo(float x, float y) => Points.Add((x, y));
        public virtual void LineTo(float x, float y) => Points.Add((x, y));
        public virtual void Close() => Closed = true;
    }

    public partial class Matrix : Java.Lang.Object { }

    public static partial class BitmapFactory
    {
        // The head ships no art here: a resource decodes to a blank bitmap.
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
    }

    public partial class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
        /// <summary>
        /// The drawing methods do nothing in this stub, unlike Android, which draws into the
        /// canvas's bitmap.
        /// </summary>
        public virtual void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { }
        public virtual void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
        public virtual void DrawPath(Path path, Paint paint) { }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        protected Drawable() { }
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public virtual ColorFilter ColorFilter { get; set; }
        public virtual void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
        public virtual void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;
        public virtual bool IsVisible { get; private set; } = true;
        public virtual bool SetVisible(bool visible, bool restart) { var changed = IsVisible != visible; IsVisible = visible; return changed; }
    }
    public partial class ColorDrawable : Drawable { public ColorDrawable() { } public ColorDrawable(Color color) { Color = color; } public Color Color { get; set; } }
    public partial class BitmapDrawable : Drawable { public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; } public Bitmap Bitmap { get; } public override int IntrinsicWidth => Bitmap?.Width ?? -1; public override int IntrinsicHeight => Bitmap?.Height ?? -1; }
}

namespace Android.Graphics
{
    public partial class PorterDuff : Java.Lang.Object
    {
        public enum Mode { Clear = 0, Src = 1, Dst = 2, SrcOver = 3, DstOver = 4, SrcIn = 5, DstIn = 6, SrcOut = 7, DstOut = 8, SrcAtop = 9, DstAtop = 10, Xor = 11, Darken = 16, Lighten = 17, Multiply = 13, Screen = 14, Add = 12, Overlay = 15 }
    }
}

namespace Android.Graphics
{
    public partial class ColorFilter : Java.Lang.Object { }
    public partial class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
        public Color Color { get; }
        public PorterDuff.Mode Mode { get; }
    }
}

namespace Android.Text
{
    public enum BreakStrategy { Simple = 0, HighQuality = 1, Balanced = 2 }
}

namespace Android.Text
{
    public enum SpanTypes { ExclusiveExclusive = 33, ExclusiveInclusive = 34, InclusiveExclusive = 17, InclusiveInclusive = 18 }

    // Stand-in for SpannableString: the text, and the spans set on it.
    public partial class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string text;
        public SpannableString(string source) { text = source ?? ""; }
        public System.Collections.Generic.List<(Java.Lang.Object Span, int Start, int End)> Spans { get; } = new System.Collections.Generic.List<(Java.Lang.Object, int, int)>();
        /// <summary>
        /// The range is not checked in this stub, unlike Android, which throws
        /// IndexOutOfBoundsException for a span outside the text.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));
        public char CharAt(int index) => text[index];
        public int Length() => text.Length;
        public Java.Lang.ICharSequence SubSequence(int start, int end) => new SpannableString(text.Substring(start, end - start));
        public override string ToString() => text;
        public System.Collections.Generic.IEnumerator<char> GetEnumerator() => text.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Android.Text.Style
{
    public enum SpanAlign { Bottom = 0, Baseline = 1, Center = 2 }

    public partial class ImageSpan : Java.Lang.Object
    {
        public ImageSpan(Android.Content.Context context, int resourceId, SpanAlign verticalAlignment) { ResourceId = resourceId; VerticalAlignment = verticalAlignment; }
        public int ResourceId { get; }
        public SpanAlign VerticalAlignment { get; }
    }
}

namespace Android.Text
{
    // Stand-in for SpannableStringBuilder: the text; spans are not kept.
    public partial class SpannableStringBuilder : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly System.Text.StringBuilder text = new System.Text.StringBuilder();
        public SpannableStringBuilder() { }
        public SpannableStringBuilder(string text) { this.text.Append(text); }
        public char CharAt(int index) => text[index];
        public int Length() => text.Length;
        public Java.Lang.ICharSequence SubSequence(int start, int end) => new SpannableStringBuilder(text.ToString(start, end - start));
        public override string ToString() => text.ToString();
        public System.Collections.Generic.IEnumerator<char> GetEnumerator() => text.ToString().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
