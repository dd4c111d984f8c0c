/*
 * Declares map helpers: checks of a position against zero and against a location, a default
 * position read from latitude and longitude resource keys, a permission check, and pin creation.
 */
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.ViewModels.Repower;
using System.Threading.Tasks;
using Xamarin.Forms.GoogleMaps;

namespace ValvaLor.Core.Services
{
    public interface IMapNavigationService
    {
        bool AtZeroPosition(Position position);

        bool AtSamePosition(Position position, SelectableLocation location);

        Position DefaultPosition(string latitudeResource, string longitudeResource);

        Task<bool> HasLocationPermission();

        Pin CreatePin(SelectableLocation location, RepowerLocatorType pinLocatorType);
    }
}
