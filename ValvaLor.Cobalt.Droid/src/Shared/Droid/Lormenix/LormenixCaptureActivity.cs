/*
 * Hosts the capture workflow activity with hardware acceleration and its own theme, and handles
 * locale, keyboard, orientation and screen-size changes itself instead of being recreated.
 */
using Android.App;
using Android.Content.PM;
using Com.Brivomex.Misnap.Misnapworkflow_UX2;

namespace ValvaLor.Shared.Droid.Lormenix
{
    [Activity(HardwareAccelerated = true, Theme = "@style/MiSnapWorkflowTheme", ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class LormenixCaptureActivity : MiSnapWorkflowActivity_UX2
    {
    }
}
