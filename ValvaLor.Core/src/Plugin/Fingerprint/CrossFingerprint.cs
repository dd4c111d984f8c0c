// Stand-in for Plugin.Fingerprint's CrossFingerprint: DroidApp names the namespace and calls
// nothing in it; the device implementation is the head's BiometricService.
namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
    }
}
