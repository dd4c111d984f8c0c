/*
 * Lists the sources a map bitmap descriptor can come from.
 */
namespace Xamarin.Forms.GoogleMaps
{
    public enum BitmapDescriptorType
    {
        Default,
        Bundle,
        Stream,
        AbsolutePath,
        View
    }


}
