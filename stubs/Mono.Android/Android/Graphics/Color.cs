// Stand-in for Android.Graphics.Color of Android's Mono.Android: an ARGB value.
namespace Android.Graphics
{
    public partial struct Color
    {
        public Color(int argb) { A = (byte)(argb >> 24); R = (byte)(argb >> 16); G = (byte)(argb >> 8); B = (byte)argb; }
        public Color(byte r, byte g, byte b, byte a = 255) { A = a; R = r; G = g; B = b; }
        public byte A, R, G, B;
        public int ToArgb() => (A << 24) | (R << 16) | (G << 8) | B;
        public static explicit operator int(Color c) => c.ToArgb();
        public static Color Argb(int alpha, int red, int green, int blue) => new Color((byte)red, (byte)green, (byte)blue, (byte)alpha);
        public static Color Transparent => new Color(0);
        public static Color White => new Color(255, 255, 255);
        public static Color Black => new Color(0, 0, 0);
    }
}

namespace Android.Graphics
{
    public enum Format { Unknown = 0, Rgba8888 = 1, Rgb565 = 4, Translucent = -3, Transparent = -2, Opaque = -1 }
}
