/*
 * Lists how a map animation ended: finished or canceled.
 */
namespace Xamarin.Forms.GoogleMaps
{
    public enum AnimationStatus
    {
        Finished,
        Canceled,
    }
}
