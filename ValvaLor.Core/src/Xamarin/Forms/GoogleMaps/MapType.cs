/*
 * Lists the map display styles; Street, being zero, is the default.
 */
namespace Xamarin.Forms.GoogleMaps
{
    public enum MapType
    {
        Street,
        Satellite,
        Hybrid,
        Terrain,
        None
    }

    
}
