// Stand-in for Android.Gms.Maps of Google Play services: a GoogleMap keeps its camera, markers, UI
// settings and info window adapter; a camera update moves the camera at once; MapView hands its map
// to the callback that asks for it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class MapView : Android.Widget.FrameLayout
    {
        readonly GoogleMap _map = new GoogleMap();

        public MapView(Context context) : base(context)
        {
        }

        /// <summary>
        /// Hands over the map before returning; the real MapView calls the callback later, on the
        /// main thread, once the map is ready.
        /// </summary>
        public void GetMapAsync(IOnMapReadyCallback callback) => callback.OnMapReady(_map);
    }

    public sealed class UiSettings : Java.Lang.Object
    {
        public bool ZoomControlsEnabled { get; set; } = true;
    }

    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(LatLng target, float? zoom)
        {
            Target = target;
            Zoom = zoom;
        }

        internal LatLng Target { get; }

        internal float? Zoom { get; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate(latLng, zoom);
    }

    public sealed class GoogleMap : Java.Lang.Object
    {
        readonly List<Marker> _markers = new List<Marker>();
        IInfoWindowAdapter _infoWindowAdapter;

        public interface IInfoWindowAdapter : IJavaObject
        {
            Android.Views.View GetInfoContents(Marker marker);

            Android.Views.View GetInfoWindow(Marker marker);
        }

        public interface ICancelableCallback : IJavaObject
        {
            void OnCancel();

            void OnFinish();
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker marker) => Marker = marker;

            public Marker Marker { get; }
        }

        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

        public UiSettings UiSettings { get; } = new UiSettings();

        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2, 0, 0);

        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) => _infoWindowAdapter = adapter;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(this, options);
            _markers.Add(marker);
            return marker;
        }

        internal void Remove(Marker marker) => _markers.Remove(marker);

        /// <summary>The info window of a marker, as the adapter builds it.</summary>
        internal Android.Views.View InfoWindow(Marker marker) => _infoWindowAdapter?.GetInfoWindow(marker) ?? _infoWindowAdapter?.GetInfoContents(marker);

        public void MoveCamera(CameraUpdate update) =>
            CameraPosition = new CameraPosition(update.Target, update.Zoom ?? CameraPosition.Zoom, CameraPosition.Tilt, CameraPosition.Bearing);

        /// <summary>
        /// The camera jumps at once and OnFinish runs before this returns, whatever durationMs is;
        /// the real map animates over that time and may call OnCancel instead.
        /// </summary>
        public void AnimateCamera(CameraUpdate update, int durationMs, ICancelableCallback callback)
        {
            MoveCamera(update);
            callback?.OnFinish();
        }
    }
}
