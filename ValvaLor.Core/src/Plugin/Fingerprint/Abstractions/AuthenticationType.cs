/*
 * Lists the biometric kinds a device can have set up, or None.
 */
namespace Plugin.Fingerprint.Abstractions
{
    public enum AuthenticationType
    {
        None,
        Fingerprint,
        Face
    }
}
