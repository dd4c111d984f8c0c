/*
 * Converts between map positions and the app's selectable locations, and builds the map pins for
 * them. Coordinates can arrive as strings, as Position values or on SelectableLocation objects,
 * and each is normalised through invariant-culture formatting or parsing. Pin creation takes a
 * location's selection state and the locator type into account to pick its CustomPinType. The
 * location permission check needs both a granted permission and an available, enabled geolocator
 * before it reports true.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.ViewModels.Repower;
using Xamarin.Essentials;
using Xamarin.Forms.GoogleMaps;

namespace ValvaLor.Core.Services
{
    public class MapNavigationService : IMapNavigationService
    {
        private readonly IPermissions _permissions;
        private readonly IGeolocator _geolocator;

        public MapNavigationService(IPermissions permissions, IGeolocator geolocator)
        {
            _permissions = permissions;
            _geolocator = geolocator;
        }

        /// <summary>
        /// Exact comparison with 0 on both axes; DefaultPosition yields this position when neither
        /// string parses.
        /// </summary>
        public bool AtZeroPosition(Xamarin.Forms.GoogleMaps.Position position) =>
            position.Latitude.Equals(0) && position.Longitude.Equals(0);

        /// <summary>
        /// Compares the invariant-culture text of each coordinate, so a comma decimal separator in
        /// the device culture cannot make equal values differ; the match is on identical text.
        /// </summary>
        public bool AtSamePosition(Position position, SelectableLocation location)
        {
            bool sameLatitude = position.Latitude.ToString(CultureInfo.InvariantCulture)
                .Equals(location.Latitude.ToString(CultureInfo.InvariantCulture));
            bool sameLongitude = position.Longitude.ToString(CultureInfo.InvariantCulture)
                .Equals(location.Longitude.ToString(CultureInfo.InvariantCulture));

            return sameLatitude && sameLongitude;
        }

        /// <summary>
        /// A string that fails to parse leaves its coordinate at 0, so ("41.5", "abc") gives
        /// Position(41.5, 0), and two bad strings give the zero position.
        /// </summary>
        public Position DefaultPosition(string latitude, string longitude)
        {
            Double.TryParse(latitude, NumberStyles.Float, CultureInfo.InvariantCulture, out double lat);
            Double.TryParse(longitude, NumberStyles.Float, CultureInfo.InvariantCulture, out double lon);
            var position = new Position(lat, lon);

            return position;
        }

        /// <summary>
        /// Only checks the current status and never prompts; a granted permission still yields
        /// false when the geolocator is unavailable or disabled.
        /// </summary>
        async Task<bool> IMapNavigationService.HasLocationPermission()
        {
            PermissionStatus status = await _permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            if (status != PermissionStatus.Granted) return false;

            return _geolocator.IsGeolocationAvailable && _geolocator.IsGeolocationEnabled;
        }

        /// <summary>
        /// The pin's Tag carries a PinData with the location id, the chosen pin type, a two-line
        /// address ("AddressLine1" then "City, State ZipCode") and the distance as a double.
        /// </summary>
        Pin IMapNavigationService.CreatePin(SelectableLocation location, RepowerLocatorType pinLocatorType)
        {
            var pin = new Pin();
            pin.Position = new Position((double)location.Latitude, (double)location.Longitude);
            pin.Type = PinType.Generic;
            pin.Tag = new PinData(
                location.Id,
                PinTypeByLocation(location, pinLocatorType),
                location.AddressLine1 + "\n" + location.City + ", " + location.State + " " + location.ZipCode,
                Convert.ToDouble(location.Distance));
            pin.Label = location.Name;

            pin.Address = "Not Used";

            return pin;
        }
        
        /// <summary>
        /// Selected locations get the active variant and unselected ones the static variant for ATM
        /// and cash-deposit locators; any other locator type keeps the location's own PinType.
        /// </summary>
        private CustomPinType PinTypeByLocation(SelectableLocation location, RepowerLocatorType pinLocatorType)
        {
            var customPinType = location.PinType;
            if (location.Selected)
            {
                switch (pinLocatorType)
                {
                    case RepowerLocatorType.ATMLocator:
                        customPinType = CustomPinType.AtmActive;
                        break;
                    case RepowerLocatorType.CashDepositLocator:
                        customPinType = CustomPinType.CashActive;
                        break;
                }
            }
            else
            {
                switch (pinLocatorType)
                {
                    case RepowerLocatorType.ATMLocator:
                        customPinType = CustomPinType.AtmStatic;
                        break;
                    case RepowerLocatorType.CashDepositLocator:
                        customPinType = CustomPinType.CashStatic;
                        break;
                }
            }

            return customPinType;
        }
    }
}
