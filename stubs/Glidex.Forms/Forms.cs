// Stand-in for GlideX's Android.Glide.Forms: Init keeps the activity; images are loaded by the
// Forms image sources themselves.
using Android.App;

namespace Android.Glide
{
    public static class Forms
    {
        public static Activity Activity { get; private set; }

        public static void Init(Activity activity) => Activity = activity;
    }
}
