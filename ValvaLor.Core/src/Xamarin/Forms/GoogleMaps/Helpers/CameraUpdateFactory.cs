// Stand-in for the CameraUpdateFactory the CameraUpdateConverter beside it calls: the camera moves
// to a position, to a position and zoom, or to a whole camera position. It stands in this namespace,
// where the converter finds it, so that the Android renderer's Google Maps CameraUpdateFactory stays
// the only one it sees.
using Xamarin.Forms.GoogleMaps.Internals;

namespace Xamarin.Forms.GoogleMaps.Helpers
{
    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewPosition(Position position) =>
            new CameraUpdate(CameraUpdateType.LatLng, position);

        public static CameraUpdate NewPositionZoom(Position position, double zoom) =>
            new CameraUpdate(CameraUpdateType.LatLngZoom, position, zoom);

        public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition) =>
            new CameraUpdate(CameraUpdateType.CameraPosition, cameraPosition.Target, cameraPosition.Zoom, cameraPosition);
    }
}
