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
        public static readonly BindableProperty MapPositionProperty = BindableProperty.Create(nameof(MapPosition), typeof(Position), typeof(RepowerBindableMap), default(Position),
            propertyChanged: (b, o, n) => ((RepowerBindableMap)b).MoveToRegion(((RepowerBindableMap)b).VisibleRegion is { } span
                ? new MapSpan((Position)n, span.LatitudeDegrees, span.LongitudeDegrees)
                : MapSpan.FromCenterAndRadius((Position)n, Distance.FromMiles(1))));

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
