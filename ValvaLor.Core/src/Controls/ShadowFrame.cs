/*
 * A Frame whose constructor turns off the shadow and squares the corners.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class ShadowFrame : Frame
    {
        public ShadowFrame()
        {
            HasShadow = false;
            CornerRadius = 0;
        }
    }
}
