/*
 * Routes to "ValvaLor.ScaledImageEffect" and offers a size helper for stretching images.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class ScaledImageEffect : RoutingEffect
    {
        public ScaledImageEffect() : base($"ValvaLor.{nameof(ScaledImageEffect)}")
        {

        }
        /// <summary>
        /// Only a landscape image narrower than the available width is scaled up, keeping its
        /// aspect ratio: 200x100 in 400 gives a ratio of 2 and a size of 400x200. Every other size
        /// is returned unchanged, so images are never shrunk.
        /// </summary>
        public static (double width, double height) GetStretchedImageSize(double imageWidth, double imageHeight, double availableWidth)
        {
            if (imageHeight < imageWidth)
            {
                if (availableWidth > imageWidth)
                {
                    var ratio = availableWidth / imageWidth;
                    return (imageWidth * ratio, imageHeight * ratio);
                }
            }

            return (imageWidth, imageHeight);

        }
    }
}
