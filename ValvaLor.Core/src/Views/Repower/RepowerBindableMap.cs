/*
 * Wraps the Google Maps control with bindable properties: a centre position that recentres the
 * view, a pin collection mirrored into the map's own Pins, and a command the platform side reads.
 * Pins follow both a swap of the whole collection and each change inside it.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Models.Repower;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// The locations map: setting MapPosition moves the map there, keeping the span shown; the
    /// platform renderer runs OpenMapsAppCommand when a pin's info window is tapped.
    /// </summary>
    public class RepowerBindableMap : Map
    {
        /// <summary>
        /// Keeps the current zoom by reusing the visible region's degree spans; before the map has
        /// a visible region it falls back to a one-mile radius around the new centre.
        /// </summary>
        public static readonly BindableProperty MapPositionProperty = BindableProperty.Create(nameof(MapPosition), typeof(Position), typeof(RepowerBindableMap), default(Position),
            propertyChanged: (b, o, n) => ((RepowerBindableMap)b).MoveToRegion(((RepowerBindableMap)b).VisibleRegion is { } span
                ? new MapSpan((Position)n, span.LatitudeDegrees, span.LongitudeDegrees)
                : MapSpan.FromCenterAndRadius((Position)n, Distance.FromMiles(1))));

        // The pins of the map kept as the bound collection: all of them again when it is replaced, each change as it comes.
        public static readonly BindableProperty MapPinsProperty = BindableProperty.Create(nameof(MapPins), typeof(System.Collections.ObjectModel.ObservableCollection<Pin>), typeof(RepowerBindableMap),
            propertyChanged: (b, o, n) =>
            {
                var map = (RepowerBindableMap)b;
                // Unhooking the replaced collection stops its later changes from rewriting this
                // map's pins.
                if (o is System.Collections.ObjectModel.ObservableCollection<Pin> old) old.CollectionChanged -= map.MapPinsChanged;
                if (n is System.Collections.ObjectModel.ObservableCollection<Pin> pins) pins.CollectionChanged += map.MapPinsChanged;
                // Rebuilds at once for the new collection; the handler ignores its arguments, so
                // null is enough.
                map.MapPinsChanged(n, null);
            });

        public System.Collections.ObjectModel.ObservableCollection<Pin> MapPins
        {
            get => (System.Collections.ObjectModel.ObservableCollection<Pin>)GetValue(MapPinsProperty);
            set => SetValue(MapPinsProperty, value);
        }

        void MapPinsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Every change, of any kind, clears and re-adds all pins, so pins added to Pins
            // directly are dropped on the next update.
            Pins.Clear();
            // A null collection leaves the map with no pins.
            foreach (var pin in MapPins ?? new System.Collections.ObjectModel.ObservableCollection<Pin>())
                Pins.Add(pin);
        }

        public static readonly BindableProperty OpenMapsAppCommandProperty = BindableProperty.Create(nameof(OpenMapsAppCommand), typeof(IMvxAsyncCommand<SelectableLocation>), typeof(RepowerBindableMap));

        public Position MapPosition
        {
            get => (Position)GetValue(MapPositionProperty);
            set => SetValue(MapPositionProperty, value);
        }

        public IMvxAsyncCommand<SelectableLocation> OpenMapsAppCommand
        {
            get => (IMvxAsyncCommand<SelectableLocation>)GetValue(OpenMapsAppCommandProperty);
            set => SetValue(OpenMapsAppCommandProperty, value);
        }
    }
}
