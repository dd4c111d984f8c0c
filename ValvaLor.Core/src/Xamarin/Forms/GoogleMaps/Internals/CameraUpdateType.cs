/*
 * Lists the kinds of map camera update, from a point to a full position.
 */
namespace Xamarin.Forms.GoogleMaps.Internals
{
    public enum CameraUpdateType
    {
        LatLng,
        LatLngZoom,
        LatLngBounds,
        CameraPosition
    }
}
