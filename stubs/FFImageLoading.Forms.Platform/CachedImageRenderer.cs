// Stand-in for FFImageLoading.Forms.Platform.CachedImageRenderer: Init registers nothing, since
// CachedImage is a Forms Image and is drawn by the Image renderer of the platform.
namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(bool? enableFastRenderer) => IsInitialized = true;
    }
}
