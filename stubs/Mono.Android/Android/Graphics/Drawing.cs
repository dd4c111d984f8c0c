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
        public void Set(int x, int y) { X = x; Y = y; }
        public override string ToString() => $"Point({X}, {Y})";
    }

    public partial class Rect : Java.Lang.Object
    {
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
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
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight, src.GetConfig);
        public sealed partial class Config : Java.Lang.Object
        {
            Config(string name) { Name = name; }
            public string Name { get; }
            public static Config Argb8888 { get; } = new Config("ARGB_8888");
            public static Config Rgb565 { get; } = new Config("RGB_565");
            public override string ToString() => Name;
        }
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint() { }
        protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Color Color { get; set; }
        public virtual float StrokeWidth { get; set; }
        public virtual float TextSize { get; set; }
    }

    public partial class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        protected Drawable() { }
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    public partial class ColorDrawable : Drawable { public ColorDrawable() { } public ColorDrawable(Color color) { Color = color; } public Color Color { get; set; } }
    public partial class BitmapDrawable : Drawable { public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; } public Bitmap Bitmap { get; } }
}
