/*
 * Drives an ATM finder screen that shows locations both as a list and as map pins, which are
 * matched to each other only by their address text. Initialize tries a quick device fix and falls
 * back to a headquarters position read from text resources. Only a real fix triggers an automatic
 * search. GetLocations queries by coordinates or by search text, rebuilds Locations and
 * PinCollection together, sets the zoom and selects the first result. Tapping a Generic pin
 * re-enters through the view model's own PropertyChanged handler, which swaps pins so that the
 * tapped one becomes the single SearchResult pin and the list selection follows it.
 */
using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Globalization;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Models;
using Plugin.Geolocator.Abstractions;
using Xamarin.Forms.GoogleMaps;
using Plugin.Permissions.Abstractions;
using ValvaLor.Core.Mocks.Service;
using ValvaLor.Core.Models;
using Plugin.Connectivity.Abstractions;
using ValvaLor.Core.ViewModels.More;
using System.ComponentModel;
using Device = Xamarin.Forms.Device;
using Position = Xamarin.Forms.GoogleMaps.Position;

namespace ValvaLor.Core.ViewModels.Repower
{
    public partial class AtmFinderViewModel : BaseViewModel
    {
        #region Fields

        private readonly IAtmService _atmService;
        private readonly IGeolocator _locator;
        private readonly IUserDialogs _userDialog;
        private readonly IGeocoder _geocoder;
        private readonly IPermissions _permissions;
        /// <summary>
        /// Fallback position used when no device location is obtained; Initialize compares
        /// MyPosition against it to decide whether to search at startup.
        /// </summary>
        private readonly Position _defaultPosition;
        private readonly IConnectivity _connectivity;
        private readonly IPlatformService _platform;

        #endregion

        #region Constructor
        public AtmFinderViewModel(
            IAtmService atmService,
            IGeolocator locator,
            IUserDialogs userDialog,
            IGeocoder geocoder,
            IPermissions permissions,
            IConnectivity connectivity,
            IPlatformService platform) : base()
        {
            _atmService = atmService;
            _locator = locator;
            _userDialog = userDialog;
            _geocoder = geocoder;
            _permissions = permissions;
            _connectivity = connectivity;
            _platform = platform;
            // Headquarters coordinates come from text resources and are dot formatted, so they are
            // parsed with the invariant culture.
            _defaultPosition = new Position(double.Parse(GetText("HeadquartersLatitude"), CultureInfo.InvariantCulture), double.Parse(GetText("HeadquartersLongitude"), CultureInfo.InvariantCulture));
            // Pin taps are handled through the view model's own PropertyChanged event rather than
            // a command, so every SelectedPin assignment, including those made inside the handler,
            // passes through it.
            PropertyChanged += AtmFinderViewModel_PropertyChanged;
        }

        /// <summary>
        /// Acts only when SelectedPin becomes a Generic pin. Setting SelectedPin to null, or to the
        /// SearchResult pin it creates, raises this event again, and the Type check is what stops
        /// that from recursing.
        /// </summary>
        private async void AtmFinderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectedPin))
            {
                if (SelectedPin != null && SelectedPin.Type == PinType.Generic)
                {
                    // Captured before clearing because the null assignment re-enters this handler
                    // as a no-op, and the pin is still needed below.
                    var selectedPin = SelectedPin;
                    SelectedPin = null;

                    MapSelectionChanged(selectedPin);

                    // First throws if no location has this pin's address; with duplicate addresses
                    // the first match wins.
                    var location = Locations.First(x => x.address == selectedPin.Address);
                    // Remove selection pin
                    PinCollection.Remove(selectedPin);
                    // Reset old selection
                    foreach (var pin in PinCollection.Where(x => x.Type == PinType.SearchResult).ToList())
                    {
                        // ToList above snapshots the pins so the collection can change inside the
                        // loop; each previously highlighted pin is replaced by a fresh Generic pin
                        // built from its location.
                        var oldPinLocation = Locations.First(x => x.address == pin.Address);
                        PinCollection.Remove(pin);
                        var oldPin = CreatePin(oldPinLocation);
                        PinCollection.Add(oldPin);
                    }
                    // Set new selection
                    var newPin = CreatePin(location);
                    newPin.Type = PinType.SearchResult;
                    PinCollection.Add(newPin);

                    // The new pin is selected 250 ms after the collection changes; that assignment
                    // raises the handler again, but a SearchResult pin is ignored there.
                    await Task.Delay(250);
                    SelectedPin = newPin;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Zoom used until a search replaces it with a value scaled from the farthest result.
        /// </summary>
        private double _mapZoomDistance = 300d;
        private bool _isMapReady = true;

        private Pin _selectedPin;
        public Pin SelectedPin
        {
            get => _selectedPin;
            set => SetProperty(ref _selectedPin, value);
        }

        public double MapZoomDistance
        {
            get => _mapZoomDistance;
            set => SetProperty(ref _mapZoomDistance, value);
        }
        #endregion

        #region Methods



        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Asks the navigation service to drop a preceding LocationExplanationViewModel page
            // each time this view appears.
            NavigationService.RemovePreviousPage(typeof(LocationExplanationViewModel));
        }

        /// <summary>
        /// Keeps the list's Selected flags in step with the map: all flags are cleared, then the
        /// location whose address matches the pin is flagged and exposed as SelectedLocation; a
        /// null pin leaves nothing selected.
        /// </summary>
        private void MapSelectionChanged(Pin selectedPin)
        {
            SelectableLocation location = null;

            // Clear previous selection
            foreach (var pin in Locations)
                pin.Selected = false;

            if (selectedPin is null)
            {
                SelectedLocation = null;
            }
            else
            {
                // Update new selection
                location = Locations.First(x => x.address == selectedPin.Address);
                location.Selected = true;
                SelectedLocation = location;
            }
        }

        private SelectableLocation _selectedLocation;
        public SelectableLocation SelectedLocation
        {
            get => _selectedLocation;
            set => SetProperty(ref _selectedLocation, value);
        }

        public override async Task Initialize()
        {
            try
            {
                _userDialog.ShowLoading();
                // Permission is only checked here, not requested, so a fix is attempted only when
                // geolocation is available and enabled and when-in-use access was already granted.
                var permission = await _permissions.CheckPermissionStatusAsync(Permission.LocationWhenInUse);
                if (_locator.IsGeolocationAvailable && _locator.IsGeolocationEnabled && permission == PermissionStatus.Granted)
                {
                    var position = await _locator.GetPositionAsync(TimeSpan.FromSeconds(5));
                    if (position != null)
                        MyPosition = new Position(position.Latitude, position.Longitude);
                }
            }
            catch (Exception ex) when (ex is GeolocationException || ex is TaskCanceledException)
            {
                // A geolocation failure or the 5 second timeout falls back to headquarters.
                MyPosition = _defaultPosition;
            }

            // MyPosition is still default(Position), that is 0,0, when no fix was taken, so
            // exactly zero is treated as no location.
            if (MyPosition.Latitude == 0d && MyPosition.Longitude == 0d)
                MyPosition = _defaultPosition;

            try
            {
                // The headquarters position means there was no real fix, so instead of searching
                // there the map is marked not ready and IsFocused is raised.
                if (MyPosition != _defaultPosition)
                {
                    await GetLocations();
                    IsMapReady = true;
                }
                else
                {
                    IsMapReady = false;
                    IsFocused = true;
                }
            }
            finally
            {
                // Loading is hidden even when the search throws; an exception other than the two
                // caught above, before the search, leaves the loading dialog shown.
                _userDialog.HideLoading();
            }
        }

        public bool IsMapReady
        {
            get => _isMapReady;
            set => SetProperty(ref _isMapReady, value);
        }

        private bool _isFocused;
        public bool IsFocused
        {
            get => _isFocused;
            set => SetProperty(ref _isFocused, value);
        }

        /// <summary>
        /// A new command instance is built on each get. When offline only an alert is shown;
        /// otherwise a search runs when MovetoLocation returns true, else the pins are cleared and
        /// IsEmpty is set while Locations keeps its old items.
        /// </summary>
        public IMvxAsyncCommand SearchCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    if (!_connectivity.IsConnected)
                    {
                        await _userDialog.AlertAsync(GetText("Shared", "NoConnectionError"));
                        return;
                    }
                    else
                    {
                        _userDialog.ShowLoading();

                        if (await MovetoLocation())
                            await GetLocations();
                        else
                        {
                            IsEmpty = true;
                            PinCollection.Clear();
                        }

                        _userDialog.HideLoading();
                    }
                });
            }
        }

        /// <summary>
        /// While FullScreen is true, executing OpenListCommand after selecting flips it back to
        /// false.
        /// </summary>
        public IMvxCommand<SelectableLocation> SelectLocationCommand
        {
            get
            {
                return new MvxCommand<SelectableLocation>(
                    location =>
                    {
                        SelectLocation(location);
                        if (FullScreen)
                        {
                            OpenListCommand.Execute();

                        }
                    });
            }
        }

        /// <summary>
        /// Setting SelectedPin here goes through the PropertyChanged handler, which rebuilds the
        /// pins and reapplies the Selected flags; First throws if no pin carries the location's
        /// address.
        /// </summary>
        private void SelectLocation(SelectableLocation location)
        {
            foreach (var loc in Locations)
                loc.Selected = false;
            location.Selected = true;

            if (PinCollection != null && PinCollection.Count > 0)
                SelectedPin = PinCollection.First(x => x.Address == location.address);
        }

        public string MapLink => GetText("MapLink");
        public string InNetworkText => GetText("InNetworkText");
        public string OutNetworkText => GetText("OutNetworkText");
        public string NoResultsText => GetText("NoResultsText");

        /// <summary>
        /// Searches by coordinates when SearchText is null or empty and by address otherwise,
        /// passing 15 either way, then rebuilds Locations and PinCollection from the response.
        /// </summary>
        public async Task GetLocations()
        {

            IAtmLocationsResponse response = null;
            if (string.IsNullOrEmpty(SearchText))
            {
                Position position;
                // Convert.ToInt32 rounds, so any position within about half a degree of 0,0 counts
                // as unset; for example, latitude 0.4 and longitude -0.3 both become 0 and
                // headquarters is used.
                if (Convert.ToInt32(MyPosition.Longitude) == 0 && Convert.ToInt32(MyPosition.Latitude) == 0)
                {

                    position = _defaultPosition;
                }
                else
                {
                    position = MyPosition;
                }

                response = await _atmService.GetAtmLocations(
                    position.Latitude,
                    position.Longitude,
                    15,
                    setMru: false,
                    priority: Shared.Contracts.Api.Models.Priority.UserInitiated);
            }
            else
            {
                response = await _atmService.GetAtmLocationsByAddress(
                    SearchText,
                    15,
                    setMru: false,
                    priority: Shared.Contracts.Api.Models.Priority.UserInitiated);
            }

            // Clearing before the response is applied means a failed or empty response ends with
            // no pins; the null assignment is a no-op in the handler.
            SelectedPin = null;
            PinCollection.Clear();

            var emptyList = new List<SelectableLocation>();
            // A response is usable when it exists, has locations, and has either no Code or a Code
            // below 300; for example, 200 passes and 404 falls to the empty branch.
            if (response != null && (!response.Code.HasValue || response.Code < 300) && response?.Locations != null)
            {
                // Items are copied into SelectableLocation so the list can carry a Selected flag;
                // every copy also gets a Generic pin, and both are added before Locations is
                // replaced.
                var locs = new List<SelectableLocation>();
                foreach (var location in response.Locations)
                    locs.Add(new SelectableLocation()
                    {
                        id = location.id,
                        address = location.address,
                        city = location.city,
                        distance = location.distance,
                        isFree = location.isFree,
                        latitude = location.latitude,
                        longitude = location.longitude,
                        name = location.name,
                        Selected = false,
                        state = location.state,
                        zipCode = location.zipCode
                    });

                foreach (var location in locs)
                {
                    PinCollection.Add(CreatePin(location));
                }
                Locations = locs;
            }
            else
                Locations = emptyList;

            // A successful but empty response is also swapped to emptyList, so failure and no
            // results both end with IsEmpty true.
            if (Locations?.Count == 0)
            {
                Locations = emptyList;
                IsEmpty = true;
            }
            else
            {
                // Zoom is the largest result distance times 1609.34, computed in decimal; for
                // example, a farthest distance of 2 gives 3218.68.
                MapZoomDistance = Convert.ToDouble(Locations.Max(x => x.distance) * 1609.34m);
                IsEmpty = false;
            }

            // With results, selecting the first pin runs the handler, which highlights it, and
            // MyPosition moves to that location, so a later coordinate search starts from there.
            if (Locations?.Count != 0)
            {
                var location = Locations.First();
                SelectedPin = PinCollection.First(x => x.Address == location.address);
                MyPosition = new Position(location.latitude, location.longitude);
            }
            // Set true whether or not anything was found.
            IsMapReady = true;
        }

        /// <summary>
        /// Every pin starts as Generic and InNetwork; only the PropertyChanged handler turns one
        /// into a SearchResult pin. Address is the key used later to find a pin's location.
        /// </summary>
        private Pin CreatePin(SelectableLocation location) =>
            new Pin()
            {
                Position = new Position(location.latitude, location.longitude),
                Type = PinType.Generic,
                Tag = CustomPinType.InNetwork,
                Label = location.name,
                Address = location.address,
            };
        #endregion

        #region Bindable Properties
        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        /// <summary>
        /// Starts as an empty list so Locations is never null before the first search.
        /// </summary>
        private IList<SelectableLocation> _locations = new List<SelectableLocation>();
        public IList<SelectableLocation> Locations
        {
            get => _locations;
            set => SetProperty(ref _locations, value);
        }

        private bool _isEmpty;
        public bool IsEmpty
        {
            get => _isEmpty;
            set => SetProperty(ref _isEmpty, value);
        }

        private bool _fullScreen;
        public bool FullScreen
        {
            get => _fullScreen;
            set => SetProperty(ref _fullScreen, value);
        }

        public IMvxCommand OpenListCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                    {
                        FullScreen = !FullScreen;
                    });
            }
        }

        /// <summary>
        /// Map pins kept in step with Locations by address; this code changes the collection in
        /// place through Clear, Add and Remove.
        /// </summary>
        private MvxObservableCollection<Pin> _pinCollection = new MvxObservableCollection<Pin>();
        public MvxObservableCollection<Pin> PinCollection
        {
            get => _pinCollection;
            set => SetProperty(ref _pinCollection, value);
        }

        /// <summary>
        /// Starts as default, 0,0, which Initialize and GetLocations read as having no position.
        /// </summary>
        private Position _myPosition;
        public Position MyPosition
        {
            get => _myPosition;
            set => SetProperty(ref _myPosition, value);
        }

        protected override string CaptureId => "cashLocations.viewCashLocations";

        #endregion

        #region Commands

        public IMvxAsyncCommand ReturnCommand
        {
            get
            {
                return new MvxAsyncCommand(
                    async () =>
                    {
                        await NavigationService.Close();
                    });
            }
        }

        /// <summary>
        /// Builds a directions URL from the location's coordinates, using a maps scheme on iOS and
        /// https on Android, and navigates to OpenExternalLinkViewModel with the app name and title
        /// texts; on any other platform the command throws NotSupportedException.
        /// </summary>
        public IMvxAsyncCommand<IAtmLocation> OpenMapsCommand
        {
            get
            {
                return new MvxAsyncCommand<IAtmLocation>(
                async (IAtmLocation location) =>
            {
                var url = "";
                if (Device.RuntimePlatform == Device.iOS)
                {
                    url = "maps://maps.google.com/maps?daddr=";
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    url = "https://maps.google.com/maps?daddr=";
                }
                else
                {
                    throw new NotSupportedException(string.Format("Opening maps for {0} is not supported.", Device.RuntimePlatform));
                }
                // The text "&amp;" is appended as written, not as a bare ampersand.
                url += $"{location.latitude},{location.longitude}&amp;ll=";
                await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel
                {
                    AppName = GetText("AppName"),
                    Url = url,
                    OpenExternalTitle = GetText("ExternalUrlTitle")
                });
            });
            }
        }
        #endregion
    }
}
