/*
 * Converts a Xamarin.Forms.GoogleMaps BitmapDescriptor into the Android Maps BitmapDescriptor
 * type.
 */
using Android.Gms.Maps.Model;
using Xamarin.Forms.GoogleMaps;

namespace Xamarin.Forms.GoogleMaps.Android.Factories
{
    public interface IBitmapDescriptorFactory
    {
        global::Android.Gms.Maps.Model.BitmapDescriptor ToNative(Xamarin.Forms.GoogleMaps.BitmapDescriptor descriptor);
    }
}
