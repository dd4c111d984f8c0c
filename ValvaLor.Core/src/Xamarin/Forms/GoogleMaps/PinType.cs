/*
 * Lists the kinds of map pin; Generic, being zero, is the default.
 */
namespace Xamarin.Forms.GoogleMaps
{
    public enum PinType
    {
        Generic,
        Place,
        SavedPin,
        SearchResult
    }
}
