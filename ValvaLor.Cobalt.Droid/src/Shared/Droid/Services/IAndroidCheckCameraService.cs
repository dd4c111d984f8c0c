/*
 * Camera service contract: initialize with an Activity, then report capture results or
 * cancellation.
 */
using Android.App;
using Android.Content;

namespace ValvaLor.Shared.Droid.Services
{
    public interface IAndroidCheckCameraService
    {
        void OnCaptureResult(Result resultCode, Intent data);
        void OnCaptureCancel();
        void Initialize(Activity activity);
    }
}
