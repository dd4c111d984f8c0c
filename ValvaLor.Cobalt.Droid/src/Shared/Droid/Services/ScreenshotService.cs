using System.IO;
using Android.Graphics;
using Plugin.CurrentActivity;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Shared.Droid.Services
{
    /// <summary>
    /// The current activity's window drawn into a bitmap of its size and compressed to PNG.
    /// </summary>
    public class ScreenshotService : IScreenshotService
    {
        public byte[] GetScreenshot()
        {
            var view = CrossCurrentActivity.Current.Activity.Window.DecorView.RootView;
            var bitmap = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888);
            view.Draw(new Canvas(bitmap));
            using (var stream = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                bitmap.Recycle();
                return stream.ToArray();
            }
        }
    }
}
