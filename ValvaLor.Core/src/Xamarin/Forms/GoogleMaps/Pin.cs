// Stand-in for Xamarin.Forms.GoogleMaps.Pin: a labelled point on the map, with a caller's tag.
namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// Type, Position, Label and Address are bindable properties, so they can be data-bound and
    /// raise change notifications. Tag is a plain property that raises no notification; it holds
    /// any object the caller attaches.
    /// </summary>
    public sealed class Pin : BindableObject
    {
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(PinType), typeof(Pin), default(PinType));
        /// <summary>
        /// Position defaults to default(Position), which is latitude 0 and longitude 0. Label and
        /// Address default to null.
        /// </summary>
        public static readonly BindableProperty PositionProperty = BindableProperty.Create(nameof(Position), typeof(Position), typeof(Pin), default(Position));
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(Pin), default(string));
        public static readonly BindableProperty AddressProperty = BindableProperty.Create(nameof(Address), typeof(string), typeof(Pin), default(string));

        public PinType Type { get => (PinType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }

        public Position Position { get => (Position)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }

        public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }

        public string Address { get => (string)GetValue(AddressProperty); set => SetValue(AddressProperty, value); }

        public object Tag { get; set; }
    }
}
