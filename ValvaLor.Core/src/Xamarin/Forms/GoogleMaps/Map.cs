// Stand-in for Xamarin.Forms.GoogleMaps.Map, MapStyle and BitmapDescriptor: the map view keeps its
// pins, selected pin, type, style and visible region; a move is applied to the region at once and
// handed to the renderer that asked for requests, if any.
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms.GoogleMaps.Internals;

namespace Xamarin.Forms.GoogleMaps
{
    public class Map : View
    {
        /// <summary>
        /// MapType starts at the enum's default value and MapStyle at null. SelectedPin binds
        /// two-way by default, so setting it on the map also updates a bound source.
        /// </summary>
        public static readonly BindableProperty MapTypeProperty = BindableProperty.Create(nameof(MapType), typeof(MapType), typeof(Map), default(MapType));
        public static readonly BindableProperty SelectedPinProperty = BindableProperty.Create(nameof(SelectedPin), typeof(Pin), typeof(Map), default(Pin), BindingMode.TwoWay);
        public static readonly BindableProperty MapStyleProperty = BindableProperty.Create(nameof(MapStyle), typeof(MapStyle), typeof(Map), null);

        /// <summary>
        /// Backing field for VisibleRegion; it is a plain field, not a bindable property, and stays
        /// null until the first MoveToRegion.
        /// </summary>
        MapSpan _visibleRegion;

        /// <summary>
        /// Created once with no setter, so callers add and remove pins in place and observers learn
        /// of it through the collection's change events.
        /// </summary>
        public ObservableCollection<Pin> Pins { get; } = new ObservableCollection<Pin>();

        public MapType MapType { get => (MapType)GetValue(MapTypeProperty); set => SetValue(MapTypeProperty, value); }

        public Pin SelectedPin { get => (Pin)GetValue(SelectedPinProperty); set => SetValue(SelectedPinProperty, value); }

        public MapStyle MapStyle { get => (MapStyle)GetValue(MapStyleProperty); set => SetValue(MapStyleProperty, value); }

        /// <summary>The renderer that takes move requests; set by the platform renderer.</summary>
        public IMapRequestDelegate RequestDelegate { get; set; }

        public MapSpan VisibleRegion
        {
            get => _visibleRegion;
            // Only MoveToRegion sets this. OnPropertyChanged takes the caller member name, so it
            // raises the change for VisibleRegion.
            private set
            {
                _visibleRegion = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Sets VisibleRegion first, so it reads as the requested span at once whether or not a
        /// renderer is attached. A null span throws ArgumentNullException before the region or the
        /// delegate is touched. With no RequestDelegate, the move stops at the region.
        /// </summary>
        public void MoveToRegion(MapSpan mapSpan, bool animate = true)
        {
            VisibleRegion = mapSpan ?? throw new ArgumentNullException(nameof(mapSpan));
            RequestDelegate?.OnMoveToRegionRequest(new MoveToRegionMessage(mapSpan, animate));
        }
    }

    public sealed class MapStyle
    {
        /// <summary>
        /// The constructor is private, so FromJson is the only way to build a style, and the JSON
        /// is kept as given without parsing.
        /// </summary>
        MapStyle(string jsonStyle) => JsonStyle = jsonStyle;

        public string JsonStyle { get; }

        public static MapStyle FromJson(string jsonStyle) => new MapStyle(jsonStyle);
    }

    public sealed class BitmapDescriptor
    {
        BitmapDescriptor(BitmapDescriptorType type) => Type = type;

        public BitmapDescriptorType Type { get; }
    }
}

namespace Xamarin.Forms.GoogleMaps.Internals
{
    public sealed class MoveToRegionMessage
    {
        public MoveToRegionMessage(MapSpan span, bool animate = true)
        {
            Span = span;
            Animate = animate;
        }

        public MapSpan Span { get; }

        public bool Animate { get; }
    }

    public sealed class CameraUpdateMessage
    {
        public CameraUpdateMessage(CameraUpdate update, TimeSpan? duration, IAnimationCallback callback)
        {
            Update = update;
            Duration = duration;
            Callback = callback;
        }

        public CameraUpdate Update { get; }

        public TimeSpan? Duration { get; }

        public IAnimationCallback Callback { get; }
    }
}
