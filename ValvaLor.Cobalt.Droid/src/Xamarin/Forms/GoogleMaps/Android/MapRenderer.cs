// Stand-in for Xamarin.Forms.GoogleMaps.Android.MapRenderer: renders a Forms Map on a Google Maps
// MapView. When the map is ready it makes a marker for each pin (OnMarkerCreating lets a subclass
// dress the options, OnMarkerCreated and OnMarkerDeleted follow the marker), keeps the markers in
// step with the pins, and moves the camera for the map's region requests.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using CameraUpdateFactory = Android.Gms.Maps.CameraUpdateFactory;
using Xamarin.Forms.GoogleMaps.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms.GoogleMaps.Android
{
    public class MapRenderer : ViewRenderer<Map, MapView>, IOnMapReadyCallback, IMapRequestDelegate
    {
        /// <summary>
        /// Maps each Pin to its native Marker; RemoveMarker uses only this record, so a pin absent
        /// here is skipped on removal.
        /// </summary>
        readonly Dictionary<Pin, Marker> _markers = new Dictionary<Pin, Marker>();

        public MapRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Null until the map-ready callback, so pin changes and camera requests before then do
        /// nothing.
        /// </summary>
        protected GoogleMap NativeMap { get; private set; }

        protected Map Map => Element;

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
            // Unhooking the old map's pins and clearing its RequestDelegate stops that map from
            // driving this renderer.
            if (e.OldElement != null)
            {
                e.OldElement.Pins.CollectionChanged -= OnPinsChanged;
                e.OldElement.RequestDelegate = null;
            }
            if (e.NewElement != null)
            {
                // The MapView is made once and reused when the element changes; the pins are
                // hooked later, in OnMapReady.
                if (Control == null)
                    SetNativeControl(new MapView(Context));
                e.NewElement.RequestDelegate = this;
                Control.GetMapAsync(this);
            }
        }

        void IOnMapReadyCallback.OnMapReady(GoogleMap googleMap)
        {
            // Set before the virtual OnMapReady so that AddMarker can use NativeMap.
            NativeMap = googleMap;
            OnMapReady(googleMap, Map);
        }

        protected virtual void OnMapReady(GoogleMap nativeMap, Map map)
        {
            // Removing first keeps a single subscription even when the map becomes ready more than
            // once.
            map.Pins.CollectionChanged -= OnPinsChanged;
            map.Pins.CollectionChanged += OnPinsChanged;
            foreach (var pin in map.Pins)
                AddMarker(pin);
        }

        protected virtual void OnMarkerCreating(Pin outerItem, MarkerOptions innerItem)
        {
        }

        protected virtual void OnMarkerCreated(Pin outerItem, Marker innerItem)
        {
        }

        protected virtual void OnMarkerDeleted(Pin outerItem, Marker innerItem)
        {
        }

        void AddMarker(Pin pin)
        {
            var options = new MarkerOptions()
                .SetPosition(new LatLng(pin.Position.Latitude, pin.Position.Longitude))
                .SetTitle(pin.Label)
                .SetSnippet(pin.Address);
            // Runs before the native marker exists, so any changes a subclass makes to the options
            // shape the marker.
            OnMarkerCreating(pin, options);
            var marker = NativeMap.AddMarker(options);
            _markers[pin] = marker;
            OnMarkerCreated(pin, marker);
        }

        void RemoveMarker(Pin pin)
        {
            if (!_markers.TryGetValue(pin, out var marker))
                return;
            // The entry goes first; OnMarkerDeleted then gets the marker already taken off the
            // map.
            _markers.Remove(pin);
            marker.Remove();
            OnMarkerDeleted(pin, marker);
        }

        void OnPinsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (NativeMap == null)
                return;
            // A Reset carries no item lists, so every tracked marker is removed and all current
            // pins are added again.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Keys are copied because RemoveMarker changes the dictionary while the loop runs.
                foreach (var pin in new List<Pin>(_markers.Keys))
                    RemoveMarker(pin);
                foreach (var pin in Map.Pins)
                    AddMarker(pin);
                return;
            }
            // Old items go before new ones, so a Replace removes and then adds, and a Move removes
            // and re-adds the same pin; a missing list counts as empty.
            foreach (Pin pin in e.OldItems ?? Array.Empty<Pin>())
                RemoveMarker(pin);
            foreach (Pin pin in e.NewItems ?? Array.Empty<Pin>())
                AddMarker(pin);
        }

        /// <summary>The camera goes to the span's centre, zoomed so that its width fills the map
        /// (zoom 0 shows 360 degrees of longitude, each step halves it).</summary>
        public void OnMoveToRegionRequest(MoveToRegionMessage m)
        {
            // Worked example: a span 90 degrees wide gives log2(360/90) = 2, and 45 degrees gives
            // 3.
            var zoom = (float)Math.Log(360 / m.Span.LongitudeDegrees, 2);
            NativeMap?.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(m.Span.Center.Latitude, m.Span.Center.Longitude), zoom));
        }

        public void OnMoveCameraRequest(CameraUpdateMessage m)
        {
            var target = new LatLng(m.Update.Position.Latitude, m.Update.Position.Longitude);
            // A LatLng update keeps the current zoom; any other type uses the zoom in the message.
            var update = m.Update.UpdateType == CameraUpdateType.LatLng
                ? CameraUpdateFactory.NewLatLngZoom(target, NativeMap?.CameraPosition.Zoom ?? 0)
                : CameraUpdateFactory.NewLatLngZoom(target, (float)m.Update.Zoom);
            NativeMap?.MoveCamera(update);
            // The callback is told the move has finished even when no map was ready to move.
            m.Callback?.OnFinished();
        }
    }
}
