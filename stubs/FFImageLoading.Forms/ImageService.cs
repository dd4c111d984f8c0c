// Stand-in for FFImageLoading's ImageService, Config.Configuration and Work.ITransformation:
// the service keeps the configuration MainActivity gives it.
using FFImageLoading.Config;

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public Configuration Config { get; private set; } = new Configuration();

        public void Initialize(Configuration configuration) => Config = configuration ?? new Configuration();
    }
}

namespace FFImageLoading.Config
{
    public class Configuration
    {
        /// <summary>Seconds to wait for response headers.</summary>
        public int HttpHeadersTimeout { get; set; } = 15;
        /// <summary>Seconds to wait for the body.</summary>
        public int HttpReadTimeout { get; set; } = 30;
        public bool ClearMemoryCacheOnOutOfMemory { get; set; } = true;
    }
}

namespace FFImageLoading.Work
{
    /// <summary>A transformation applied to a loaded image, named by its key.</summary>
    public interface ITransformation
    {
        string Key { get; }
    }
}
