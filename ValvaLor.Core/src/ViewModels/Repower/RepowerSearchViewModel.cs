/*
 * Drives a map search for ATM and cash-deposit locations: it keeps the result list, the pins drawn
 * for it, the camera and the detail pane in step with each other. The constructor builds a
 * MapModel around callbacks into this class, so MapInfo supplies new results through
 * DisplayMapPins and list taps through DisplayLocation, while property-change handlers on both
 * objects react to pin taps and location changes. Prepare must run before Initialize so the
 * locator type and entry type are set before LoadMap fetches the user's position and places the
 * camera. PinCollection, Locations and the saved camera positions are shared state that almost
 * every method reads or rewrites.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using ValvaLor.Core.Controls;
using static ValvaLor.Core.Controls.SwipeControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.More;
using ValvaLor.Api.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;
using EventArgs = System.EventArgs;

namespace ValvaLor.Core.ViewModels.Repower
{
    public partial class RepowerSearchViewModel : BaseViewModel<RepowerLocatorType>
    {
        readonly IGeolocator _locator;
        readonly IDialogs _userDialog;
        readonly IMapNavigationService _mapNavigationService;
        private readonly IPlatformService _platformService;
        readonly IApptentiveService _apptentiveService;

        bool _isSliding;
        /// <summary>
        /// Starts true so the search bar shows until a location's details are opened.
        /// </summary>
        bool _isSearchVisible = true;
        SwipeControl.Direction _status;

        bool _hasTourDisplayed;
        bool _isDetailVisible;

        int _topHeightGap;
        /// <summary>
        /// Starts true; LoadMap sets it false only while the map is loading.
        /// </summary>
        bool _isMapReady = true;

        /// <summary>
        /// Holds the parameter given to Prepare, which chooses the initial tab and locator type.
        /// </summary>
        RepowerLocatorType _defaultSearchType = RepowerLocatorType.ATMLocator;

        SelectableLocation _selectedLocation;

        int _searchIndex;
        RepowerLocatorType _searchLocatorType;
        /// <summary>
        /// Stays null until GetUserLocation first asks for permission; code compares against true
        /// and false explicitly, so a null value takes neither path.
        /// </summary>
        bool? _isLocationAware;

        Pin _selectedPin;
        /// <summary>
        /// Camera positions saved when a selection is made while the map is centred on the user,
        /// and restored when that selection is cleared; locations and pins each keep their own
        /// saved value.
        /// </summary>
        CameraPosition _pastCameraPosition;
        CameraPosition _pastPinCameraPosition;

        Distance _currentZoomDistance;
        CameraPosition _currentCameraPosition;
        Position _currentMapPosition;
        Position _userLocation;

        AtmLocation _location;

        IMvxCommand<RepowerBindableMap> _centerCommand;
        IMvxAsyncCommand _showTourCommand;
        IMvxCommand _hideLocationDetailsCommand;
        IMvxAsyncCommand<SelectableLocation> _openMapsCommand;
        IMvxAsyncCommand _backCommand;
        #region Properties

        /// <summary>
        /// Both headquarters coordinates are read as text through GetText and passed as strings to
        /// DefaultPosition, which serves as the fallback position when the user's location is
        /// unavailable.
        /// </summary>
        public string DefaultLatitude => GetText("HeadquartersLatitude");

        public string DefaultLongitude => GetText("HeadquartersLongitude");

        /// <summary>
        /// Kept as the inverse of MapInfo.ShouldShowLocationPane by MapModel_PropertyChanged.
        /// </summary>
        public bool ShouldEnableDrawer
        {
            get => _shouldEnableDrawer;
            set => SetProperty(ref _shouldEnableDrawer, value);
        }

        /// <summary>
        /// Holds one pin per location, plus the user's own pin as the last item when location
        /// permission is granted.
        /// </summary>
        public MvxObservableCollection<Pin> PinCollection { get; } = new MvxObservableCollection<Pin>();
        public MapModel MapInfo { get; set; }

        IList<SelectableLocation> _locations = new List<SelectableLocation>();
        /// <summary>
        /// Assigned from outside; MaximizeList and MinimizeList do nothing while it is null.
        /// </summary>
        public Action<Direction> SlideFunction { get; set; }
        bool _shouldEnableDrawer;

        #region Config

        /// <summary>
        /// Each change is copied to MapInfo.IsMoving so the map model sees the drawer's sliding
        /// state.
        /// </summary>
        public bool IsSliding
        {
            get => _isSliding;
            set
            {
                SetProperty(ref _isSliding, value);
                MapInfo.IsMoving = value;
            }
        }

        public SwipeControl.Direction Status
        {
            get => _status;
            set
            {
                SetProperty(ref _status, value);
                MapInfo.Status = value;
            }
        }

        /// <summary>
        /// Both helpers return a completed task only so they can be passed to MapModel as async
        /// callbacks; the slide itself is left to SlideFunction.
        /// </summary>
        Task MaximizeList()
        {
            SlideFunction?.Invoke(Direction.Up);
            return Task.CompletedTask;
        }

        Task MinimizeList()
        {
            SlideFunction?.Invoke(Direction.Down);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Exact equality of positions, so any movement of the map away from the user's point makes
        /// this false.
        /// </summary>
        bool IsInUserLocation() => UserLocation == CurrentMapPosition;

        #endregion

        protected override string CaptureId { get => "cashLocations.viewCashLocations"; }

        public bool IsSearchVisible
        {
            get => _isSearchVisible;
            set { SetProperty(ref _isSearchVisible, value); }
        }

        public bool HasTourDisplayed
        {
            get => _hasTourDisplayed;
            set { SetProperty(ref _hasTourDisplayed, value); }
        }

        /// <summary>
        /// Also notifies IsResultsVisible, because that property is derived from this one.
        /// </summary>
        public bool IsDetailVisible
        {
            get => _isDetailVisible;
            set
            {
                SetProperty(ref _isDetailVisible, value);
                RaisePropertyChanged(() => IsResultsVisible);
            }
        }

        /// <summary>
        /// Set once in Prepare as the safe-area inset plus 80.
        /// </summary>
        public int TopHeightGap
        {
            get => _topHeightGap;
            set { SetProperty(ref _topHeightGap, value); }
        }

        /// <summary>
        /// When a location is picked while the map sits on the user's position, the camera is
        /// saved; when the selection is cleared, that camera and its target are restored and the
        /// saved value is dropped, so it is restored only once.
        /// </summary>
        public SelectableLocation SelectedLocation
        {
            get => _selectedLocation;
            set
            {
                SetProperty(ref _selectedLocation, value);
                if (CurrentMapPosition == UserLocation && value != null)
                    _pastCameraPosition = CurrentCameraPosition;

                if (value == null && _pastCameraPosition != null)
                {
                    CurrentCameraPosition = _pastCameraPosition;
                    CurrentMapPosition = _pastCameraPosition.Target;
                    _pastCameraPosition = null;
                }
            }
        }

        /// <summary>
        /// Index 0 selects ATMs and 1 selects cash deposits; any other index is stored but leaves
        /// SearchLocatorType unchanged. The locator type is updated before the index itself is set.
        /// </summary>
        public int SearchIndex
        {
            get => _searchIndex;
            set
            {
                if (value == 0) //Atm
                    SearchLocatorType = RepowerLocatorType.ATMLocator;
                else if (value == 1) //CashDeposit
                    SearchLocatorType = RepowerLocatorType.CashDepositLocator;
                SetProperty(ref _searchIndex, value);
            }
        }

        /// <summary>
        /// Notifies IsTourVisible, which depends on the locator type.
        /// </summary>
        public RepowerLocatorType SearchLocatorType
        {
            get => _searchLocatorType;
            set
            {
                SetProperty(ref _searchLocatorType, value);
                RaisePropertyChanged(() => IsTourVisible);
            }
        }

        public bool IsMapReady
        {
            get => _isMapReady;
            set
            {
                SetProperty(ref _isMapReady, value);
                RaisePropertyChanged(() => IsResultsVisible);
            }
        }

        /// <summary>
        /// True only while the map is ready and no detail pane is open.
        /// </summary>
        public bool IsResultsVisible => IsMapReady && !IsDetailVisible;

        /// <summary>
        /// Tri-state: null before the permission check, then true or false from
        /// HasLocationPermission.
        /// </summary>
        public bool? IsLocationAware
        {
            get => _isLocationAware;
            set => SetProperty(ref _isLocationAware, value);
        }

        /// <summary>
        /// The tour is offered only for cash-deposit searches.
        /// </summary>
        public bool IsTourVisible => SearchLocatorType == RepowerLocatorType.CashDepositLocator;

        #region Map

        /// <summary>
        /// Uses the same save-and-restore camera logic as SelectedLocation, but with its own field.
        /// Assigning this property also drives the pin swapping in
        /// RepowerSearchViewModel_PropertyChanged.
        /// </summary>
        public Pin SelectedPin
        {
            get => _selectedPin; set
            {
                SetProperty(ref _selectedPin, value);
                if (CurrentMapPosition == UserLocation && value != null)
                    _pastPinCameraPosition = CurrentCameraPosition;

                if (value == null && _pastPinCameraPosition != null)
                {
                    CurrentCameraPosition = _pastPinCameraPosition;
                    CurrentMapPosition = _pastPinCameraPosition.Target;
                    _pastPinCameraPosition = null;
                }
            }
        }

        public Distance CurrentZoomDistance
        {
            get => _currentZoomDistance;
            set => SetProperty(ref _currentZoomDistance, value);
        }

        public IList<SelectableLocation> Locations
        {
            get => _locations;
            set => SetProperty(ref _locations, value);
        }

        public CameraPosition CurrentCameraPosition
        {
            get => _currentCameraPosition;
            set => SetProperty(ref _currentCameraPosition, value);
        }

        /// <summary>
        /// Changes are forwarded to MapInfo only when the position actually differs, so assigning
        /// the same position raises nothing on either object.
        /// </summary>
        public Position CurrentMapPosition
        {
            get => _currentMapPosition;
            set
            {
                if (_currentMapPosition != value)
                {
                    SetProperty(ref _currentMapPosition, value);
                    MapInfo.CurrentMapPosition = value;
                }
            }
        }

        public Position UserLocation
        {
            get => _userLocation;
            set => SetProperty(ref _userLocation, value);
        }

        public AtmLocation Location
        {
            get => _location;
            set => SetProperty(ref _location, value);
        }
        #endregion

        #endregion

        #region Construction

        /// <summary>
        /// Receives its services by injection and wires the two property-change handlers that carry
        /// most of the screen's behaviour.
        /// </summary>
        public RepowerSearchViewModel(IGeolocator locator, IDialogs userDialog, IMapNavigationService mapNavigationService, IPlatformService platformService, IApptentiveService apptentiveService)
        {
            // MapInfo receives the view model's own methods as callbacks, plus the UserLocation
            // value as it stands at construction, before any location has been fetched.
            MapInfo = new MapModel(DisplayMapPins, DisplayLocation, MaximizeList, MinimizeList, UserLocation, IsInUserLocation);

            _locator = locator;
            _userDialog = userDialog;
            _mapNavigationService = mapNavigationService;
            _platformService = platformService;
            _apptentiveService = apptentiveService;

            // Subscribing here means every later property change on either object passes through
            // the two handlers below.
            PropertyChanged += RepowerSearchViewModel_PropertyChanged;
            MapInfo.PropertyChanged += MapModel_PropertyChanged;
        }

        /// <summary>
        /// Reloads the map when MapInfo reports a current location other than the user's, and
        /// mirrors the location pane's visibility into the drawer flag.
        /// </summary>
        void MapModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MapInfo.CurrentLocation) && MapInfo?.CurrentLocation != UserLocation)
            {
                // LoadMap is not awaited; the continuation runs synchronously when it finishes and
                // rethrows its aggregate exception if the load failed. InitializeMapLayouts sets
                // MapInfo.CurrentLocation to UserLocation itself, and that case is excluded by the
                // condition above, so the reload does not retrigger itself.
                LoadMap().ContinueWith(t =>
                {
                    if (t?.Exception != null)
                        throw t.Exception;
                }, TaskContinuationOptions.ExecuteSynchronously);
            }

            // Drawer gestures are disabled while the location pane is shown.
            if (e.PropertyName == nameof(MapInfo.ShouldShowLocationPane))
            {
                ShouldEnableDrawer = !MapInfo.ShouldShowLocationPane;
            }
        }

        /// <summary>
        /// Demotes every active ATM or cash pin back to its static type, unmarks the matching
        /// locations and clears SelectedLocation.
        /// </summary>
        void ClearSelection()
        {
            // Iterates over a snapshot because pins are removed and re-added inside the loop.
            foreach (var pin in PinCollection.ToList())
            {
                var data = (PinData)pin.Tag;

                switch (data.PinType)
                {
                    case CustomPinType.AtmActive:
                        data.PinType = CustomPinType.AtmStatic;
                        break;
                    case CustomPinType.CashActive:
                        data.PinType = CustomPinType.CashStatic;
                        break;
                    // Inside the switch, continue moves to the next pin, so static, user and other
                    // pins are left untouched.
                    default:
                        continue;
                }

                // The pin object is unchanged and only its tag was edited in place; removing and
                // re-adding it makes the observable collection raise change notifications for it.
                PinCollection.Remove(pin);
                PinCollection.Add(pin);
                // Throws if no location has this pin's id, so every active pin must come from the
                // current Locations.
                Locations.First(x => x.Id == data.Id).Selected = false;
            }
            SelectedLocation = null;
        }

        /// <summary>
        /// Responds to SelectedPin changes. A tapped Generic pin is replaced by a SearchResult pin
        /// for the same location; clearing the pin turns every SearchResult pin back into a static
        /// one.
        /// </summary>
        void RepowerSearchViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // The replacement pin assigned at the end of this branch is of type SearchResult, so
            // the new assignment does not enter this branch again.
            if (e.PropertyName == nameof(SelectedPin) && SelectedPin != null && SelectedPin.Type == PinType.Generic)
            {
                // A snapshot of Locations is taken before ClearSelection runs, and later id
                // lookups use it.
                var selectedLocations = Locations.ToList();
                ClearSelection();

                var pin = SelectedPin;
                //At this point, the user has selected a search result
                //So, live clear the selection without performing more actions
                SelectedPin = null;
                // Setting SelectedPin to null just above also triggers the null branch below,
                // which restores any earlier SearchResult pins to static ones before this branch
                // goes on.
                HideLocationDetails();
                // Passes the captured pin, because SelectedPin has already been cleared.
                MapSelectionChanged(pin);
                var data = pin.Tag as PinData;

                // skip response for user location pin press
                if (data?.PinType == CustomPinType.User)
                {
                    return;
                }

                // Matches the tapped pin to its location by id; the user's pin (id -1) has already
                // returned above.
                var origPin = selectedLocations.FirstOrDefault(x => x.Id == data.Id);
                if (origPin != null)
                {
                    if (PinCollection.Contains(pin))
                        PinCollection.Remove(pin);
                }

                // Every existing SearchResult pin is replaced with a fresh pin from CreatePin for
                // its location. First throws if a pin's id is missing from the snapshot.
                foreach (var existingSearchPin in PinCollection.Where(x => x.Type == PinType.SearchResult).ToList())
                {
                    var pinId = ((PinData)existingSearchPin.Tag).Id;
                    var destinationLocation = selectedLocations.First(x => x.Id == pinId);

                    if (PinCollection.Contains(existingSearchPin))
                        PinCollection.Remove(existingSearchPin);

                    var searchPin = _mapNavigationService.CreatePin(destinationLocation, SearchLocatorType);
                    PinCollection.Add(searchPin);
                }

                // The selected location is added again as a new pin marked SearchResult and then
                // made the selected pin.
                var searchPinSelected = _mapNavigationService.CreatePin(origPin!, SearchLocatorType);
                searchPinSelected.Type = PinType.SearchResult;
                PinCollection.Add(searchPinSelected);
                SelectedPin = searchPinSelected;
            }
            else if (e.PropertyName == nameof(SelectedPin) && SelectedPin == null)
            {
                // Runs when the selection is cleared: MapInfo is told which locator type lost its
                // pin, and each SearchResult pin is rebuilt as a plain pin.
                var selectedLocations = Locations.ToList();
                MapInfo?.RaisePinCleared(SearchLocatorType);

                foreach (var existingSearchPin in PinCollection.Where(x => x.Type == PinType.SearchResult).ToList())
                {
                    var pinTag = (PinData)existingSearchPin.Tag;
                    var destinationLocation = selectedLocations.First(x => x.Id == pinTag.Id);

                    if (PinCollection.Contains(existingSearchPin))
                        PinCollection.Remove(existingSearchPin);

                    // The new tag keeps id, address and miles but forces the static pin type for
                    // the current locator; for any other locator type the tag is left as CreatePin
                    // made it.
                    var firstPin = _mapNavigationService.CreatePin(destinationLocation, SearchLocatorType);
                    switch (SearchLocatorType)
                    {
                        case RepowerLocatorType.ATMLocator:
                            firstPin.Tag = new PinData(pinTag.Id, CustomPinType.AtmStatic, pinTag.Address, pinTag.Miles);
                            break;
                        case RepowerLocatorType.CashDepositLocator:
                            firstPin.Tag = new PinData(pinTag.Id, CustomPinType.CashStatic, pinTag.Address, pinTag.Miles);
                            break;
                    }
                    PinCollection.Add(firstPin);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Order matters: the permission is stored on MapInfo before LoadMap, which checks
        /// permission again through GetUserLocation.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            MapInfo.HasLocationPermission = await _mapNavigationService.HasLocationPermission();
            await LoadMap();
        }

        async Task LoadMap()
        {
            // IsMapReady is false for the whole load, which also hides the results list through
            // IsResultsVisible. Both it and the loading dialog are reset even if
            // InitializeMapLayouts throws.
            _userDialog.ShowLoading(null);
            IsMapReady = false;
            try
            {
                await InitializeMapLayouts();
            }
            finally
            {
                IsMapReady = true;
                _userDialog.HideLoading();
            }
        }

        /// <summary>
        /// Called before Initialize.
        /// </summary>
        public override void Prepare(RepowerLocatorType parameter)
        {
            //Setup according to what parameter suggests
            _defaultSearchType = parameter;

            // An unrecognised parameter falls back to ATM search but leaves SearchIndex at its
            // current value.
            switch (_defaultSearchType)
            {
                case RepowerLocatorType.ATMLocator:
                    SearchIndex = 0;
                    SearchLocatorType = RepowerLocatorType.ATMLocator;
                    break;
                case RepowerLocatorType.CashDepositLocator:
                    SearchIndex = 1;
                    SearchLocatorType = RepowerLocatorType.CashDepositLocator;
                    break;
                default:
                    SearchLocatorType = RepowerLocatorType.ATMLocator;
                    break;
            }

            // For example, a safe-area inset of 44 gives a gap of 124.
            TopHeightGap = _platformService.GetSafeAreaInset() + 80;
            // MapInfo keeps the raw parameter, even when the default branch above switched the
            // search to ATMs.
            MapInfo.EntryType = parameter;
        }

        /// <summary>
        /// Unmarks every location, then marks the one whose id matches the pin's tag. A null pin
        /// also clears SelectedLocation; a user pin, a pin without PinData, or an unknown id leaves
        /// every location unselected and SelectedLocation unchanged.
        /// </summary>
        void MapSelectionChanged(Pin selectedPin)
        {
            foreach (var location in Locations) location.Selected = false;

            if (selectedPin == null)
            {
                SelectedLocation = null;
                return;
            }

            if (selectedPin?.Tag is not PinData data || data?.PinType == CustomPinType.User)
                return;

            var pinLocation = Locations.FirstOrDefault(x => x.Id == data.Id);

            if (pinLocation == null)
                return;

            pinLocation.Selected = true;
            SelectedLocation = pinLocation;
        }

        /// <summary>
        /// MapModel calls this with new results. The pins are rebuilt from them; then either the
        /// whole layout is recomputed, or only the zoom when the saved camera position should be
        /// kept.
        /// </summary>
        void DisplayMapPins(MvxObservableCollection<SelectableLocation> locations, bool useSavedLocation)
        {
            Locations = locations;
            ResetPinCollection(Locations);

            if (!useSavedLocation)
                SetMapLayout();
            else
                SetZoom();
        }

        /// <summary>
        /// Picks a map centre, then sets the zoom. With permission, the map centres on the user
        /// unless the last search was by text, in which case it centres on the first pin. Without
        /// permission it centres on the first pin if there is one; while permission is still
        /// unknown (null) the centre is not changed.
        /// </summary>
        void SetMapLayout()
        {
            if (IsLocationAware == true)
            {
                if (!MapInfo.DidSearchByText)
                    CurrentMapPosition = UserLocation;
                else
                {
                    // ResetPinCollection adds the user's pin last, so the first pin is the first
                    // search result.
                    var targetPin = PinCollection.FirstOrDefault();
                    if (targetPin != null)
                    {
                        CurrentMapPosition = targetPin.Position;
                    }
                }
            }
            else if(IsLocationAware == false)
            {
                if (PinCollection.Any())
                {
                    var targetPin = PinCollection.FirstOrDefault();
                    if (targetPin != null)
                    {
                        CurrentMapPosition = targetPin.Position;
                    }
                }
            }

            SetZoom();
        }

        /// <summary>
        /// Chooses CurrentZoomDistance from the pins' mileage, trying four cases in order.
        /// </summary>
        void SetZoom()
        {
            // After the Where, every key in the OrderBy is true, so the stable sort keeps
            // collection order; ElementAtOrDefault(13) then takes the fourteenth pin with a
            // nonzero distance. If that pin is 4.2 miles away the zoom becomes 4.3 miles.
            var maxPin = PinCollection.Where(x => ((PinData)x.Tag).Miles != null && ((PinData)x.Tag).Miles != 0).OrderBy(x => ((PinData)x.Tag).Miles != null && ((PinData)x.Tag).Miles != 0).ElementAtOrDefault(13);

            //Note: this is a slightly hacky solution, but hopefully not too bad due to the fixed locator count
            if (maxPin != null)
            {
                if (((PinData)maxPin.Tag).Miles is { } miles)
                    CurrentZoomDistance = Distance.FromMiles(miles + .1);
            }
            //No results in range, so zoom out to see current 10-12 pins
            else if (PinCollection.Count(x => ((PinData)x.Tag).PinType != CustomPinType.User) > 0)
            {
                // Sorted ascending by miles, filtered to nonzero distances, then the last is
                // taken, so this is the farthest result; for example 7.5 miles gives a zoom of
                // 7.6. If no result has a distance, the zoom is 10 miles.
                var lastPin = PinCollection
                    .Where(x => ((PinData)x.Tag).PinType != CustomPinType.User)
                    .OrderBy(x => ((PinData)x.Tag).Miles)
                    .Where(x => ((PinData)x.Tag).Miles != null && ((PinData)x.Tag).Miles != 0)
                    .LastOrDefault();

                if (lastPin == null)
                    CurrentZoomDistance = Distance.FromMiles(10);
                else
                {
                    if (((PinData)lastPin.Tag).Miles is { } miles)
                        CurrentZoomDistance = Distance.FromMiles(miles + .1);
                }
            }
            else if (IsLocationAware == true && !PinCollection.Any())
            {
                // Applies only when the collection is completely empty; with permission the user's
                // pin is always present after ResetPinCollection, so a collection holding only
                // that pin falls through to the final branch.
                CurrentZoomDistance = Distance.FromMiles(10);
            }
            //No user permission and user has not searched yet, defaulting to HQ location
            else
            {
                // A 500-mile view. The headquarters position is used only when the map is still at
                // latitude 0 and longitude 0, the value of an unset Position.
                CurrentZoomDistance = Distance.FromMiles(500);

                if (CurrentMapPosition.Latitude == 0 && CurrentMapPosition.Longitude == 0)
                {
                    CurrentMapPosition = _mapNavigationService.DefaultPosition(DefaultLatitude, DefaultLongitude);
                }
            }
        }

        /// <summary>
        /// MapModel calls this when a location is picked from the list: it switches to the detail
        /// view, centres on the pin at a 1-mile zoom, and turns the pin active.
        /// </summary>
        async Task DisplayLocation(SelectableLocation location)
        {
            SelectedLocation = location;
            IsSearchVisible = false;
            IsDetailVisible = true;

            // First throws if no pin has the location's id.
            var pin = PinCollection.First(x => ((PinData)x.Tag).Id == location.Id);
            SelectedPin = null;
            CurrentMapPosition = pin.Position;
            CurrentZoomDistance = Distance.FromMiles(1);
            // The pin is removed before its tag is edited and added back afterwards, so observers
            // of the collection see it change.
            PinCollection.Remove(pin);

            var pinData = (PinData)pin.Tag;
            if (pinData.PinType == CustomPinType.AtmStatic)
                pinData.PinType = CustomPinType.AtmActive;
            if (pinData.PinType == CustomPinType.CashStatic)
                pinData.PinType = CustomPinType.CashActive;

            // Marks the pin as selected from the list rather than by tapping on the map.
            pinData.SearchSelected = true;

            PinCollection.Add(pin);

            // Completes at once; it only asks the view to slide the list down.
            await MinimizeList();
        }

        /// <summary>
        /// Returns the device position, or the headquarters position when permission is denied, no
        /// fix comes back within 5 seconds, or the feature is off or the request is cancelled. Any
        /// other exception propagates to LoadMap.
        /// </summary>
        async Task<Position> GetUserLocation()
        {
            try
            {
                IsLocationAware = await _mapNavigationService.HasLocationPermission();

                if (IsLocationAware == true)
                {
                    // With permission granted, a five-second limit is passed to the locator.
                    var position = await _locator.GetPositionAsync(TimeSpan.FromSeconds(5));
                    if (position != null)
                    {
                        var result = new Position(position.Latitude, position.Longitude);
                        return result;
                    }
                }

                return _mapNavigationService.DefaultPosition(DefaultLatitude, DefaultLongitude);
            }
            catch (Exception ex) when (ex is FeatureNotEnabledException || ex is TaskCanceledException)
            {
                // IsLocationAware keeps the value set above, so it can be true while the returned
                // position is headquarters.
                return _mapNavigationService.DefaultPosition(DefaultLatitude, DefaultLongitude);
            }
        }

        /// <summary>
        /// Rebuilds all pins from scratch with the current SearchLocatorType, so the pin styles
        /// follow the active tab.
        /// </summary>
        void ResetPinCollection(IList<SelectableLocation> pinLocations)
        {
            PinCollection.Clear();

            foreach (var mark in pinLocations)
            {
                PinCollection.Add(_mapNavigationService.CreatePin(mark, SearchLocatorType));
            }

            // Added after the results so that the results keep the first positions.
            var userPin = AddUserLocationPin();

            if (userPin != null)
            {
                PinCollection.Add(userPin);
            }
        }

        /// <summary>
        /// Returns null unless permission is known to be granted.
        /// </summary>
        Pin AddUserLocationPin()
        {
            Pin userPin = null;

            if (IsLocationAware == true)
            {
                // The user's pin is Generic, so tapping it enters the first branch of the
                // SelectedPin handler, which returns early for the User pin type; its id of -1 and
                // mileage of 0 keep it out of location matching and the zoom range.
                userPin = new Pin
                {
                    Position = new Position(UserLocation.Latitude, UserLocation.Longitude),
                    Type = PinType.Generic,
                    Tag = new PinData(-1, CustomPinType.User, "", 0),
                    Address = string.Empty,
                    Label = string.Empty,
                };
            }
            return userPin;
        }

        /// <summary>
        /// Fetches the user's position and, with permission, centres the map on it and redraws the
        /// pins so the user's pin appears. The camera is always placed at zoom level 17 on
        /// UserLocation, which is headquarters when the position could not be read.
        /// </summary>
        async Task InitializeMapLayouts()
        {
            UserLocation = await GetUserLocation();

            if (IsLocationAware == true)
            {
                // Setting this raises MapModel_PropertyChanged, but the value equals UserLocation,
                // so no reload starts.
                MapInfo.CurrentLocation = UserLocation;
                CurrentMapPosition = UserLocation;
                ResetPinCollection(Locations);
            }

            CurrentCameraPosition = new CameraPosition(UserLocation, 17);
        }

        /// <summary>
        /// Recentres the map on the user, sizes the visible region from the pins' mileage, then
        /// runs SetZoom so CurrentZoomDistance is recomputed as well.
        /// </summary>
        public IMvxCommand<RepowerBindableMap> CenterCommand => _centerCommand ??= new MvxCommand<RepowerBindableMap>((map) =>
                                                                                         {
                                                                                             // Logs the user's coordinates as a small JSON
                                                                                             // string, with the braces escaped in the
                                                                                             // interpolated string.
                                                                                             LogCommand("repower.centerOnMe", $"{{\"lat\": \"{UserLocation.Latitude}\", \"lon\": \"{UserLocation.Longitude}\"}}", FunctionalLoggingEventType.clicked);

                                                                                             if (MapInfo.OnCenterMap != null)
                                                                                             {
                                                                                                 MapInfo.OnCenterMap(this, null);
                                                                                             }

                                                                                             var pos = new Position(UserLocation.Latitude, UserLocation.Longitude);
                                                                                             map.MapPosition = UserLocation;
                                                                                             // Without a filter, false sorts before true, so pins
                                                                                             // with no or zero mileage, including the user's pin,
                                                                                             // come first. The fourteenth pin in that order sets
                                                                                             // the radius, and if its mileage is null no move
                                                                                             // happens.
                                                                                             var maxPin = PinCollection
                                                                                             .OrderBy(x => ((PinData)x.Tag).Miles != null && ((PinData)x.Tag).Miles != 0)
                                                                                             .ElementAtOrDefault(13);

                                                                                             //Note: this is a slightly hacky solution, but hopefully not too bad due to the fixed locator count
                                                                                             if (maxPin != null)
                                                                                             {
                                                                                                 if (((PinData)maxPin.Tag).Miles is { } miles)
                                                                                                     map.MoveToRegion(MapSpan.FromCenterAndRadius(pos, Distance.FromMiles(miles)), true);
                                                                                             }
                                                                                             //No results in range, so zoom out to see current 10-12 pins
                                                                                             else if (PinCollection.Count(x => ((PinData)x.Tag).PinType != CustomPinType.User) > 0)
                                                                                             {
                                                                                                 // Unsorted, so this is the last result in collection
                                                                                                 // order that has a nonzero distance, not necessarily
                                                                                                 // the farthest one.
                                                                                                 var lastPin = PinCollection
                                                                                                    .Where(x => ((PinData)x.Tag).PinType != CustomPinType.User)
                                                                                                    .LastOrDefault(x => ((PinData)x.Tag)?.Miles != null && ((PinData)x.Tag).Miles != 0);
                                                                                                 if (lastPin == null)
                                                                                                     map.MoveToRegion(MapSpan.FromCenterAndRadius(pos, Distance.FromMiles(10)), true);
                                                                                                 else if (((PinData)lastPin.Tag).Miles is { } miles)
                                                                                                     map.MoveToRegion(MapSpan.FromCenterAndRadius(pos, Distance.FromMiles(miles)), true);
                                                                                             }
                                                                                             //No user permission and user has not searched yet, defaulting to HQ location
                                                                                             else
                                                                                             {
                                                                                                 map.MoveToRegion(MapSpan.FromCenterAndRadius(pos, Distance.FromMiles(10)), true);
                                                                                             }

                                                                                             SetZoom();
                                                                                         });

        /// <summary>
        /// Runs only on the cash-deposit tab (index 1); on other tabs the command does nothing.
        /// </summary>
        public IMvxAsyncCommand ShowTourCommand => _showTourCommand ??= new MvxAsyncCommand(async () =>
                                                        {
                                                            if (SearchIndex == 1)
                                                            {
                                                                LogCommand("cashLocations.showTour");
                                                                await NavigationService.Navigate<RepowerTourViewModel>();
                                                            }
                                                        });

        public IMvxCommand HideLocationDetailsCommand => _hideLocationDetailsCommand ??= new MvxCommand(() =>
                                                        {
                                                            // Selection is cleared before HideLocationDetails
                                                            // clears SelectedPin, so active pins are already
                                                            // static when the null-pin branch runs.
                                                            LogCommand("repower.hideLocationDetails");
                                                            //Need to handle map clearing selection first
                                                            ClearSelection();
                                                            HideLocationDetails();
                                                        });

        /// <summary>
        /// Clearing SelectedPin triggers the handler's null branch; the visibility flags then show
        /// the search bar and, through IsResultsVisible, the results list.
        /// </summary>
        void HideLocationDetails()
        {
            SelectedPin = null;
            IsSearchVisible = true;
            IsDetailVisible = false;
        }

        /// <summary>
        /// Holds the location sent to the external maps app, so its pin can be selected again when
        /// this view reappears.
        /// </summary>
        SelectableLocation _openMapPin;
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (_openMapPin != null)
            {
                // Re-selecting the pin runs the SelectedPin handler as a tap would; First throws
                // if the pin is no longer in the collection. The field is cleared so this happens
                // only once per trip.
                SelectedPin = PinCollection.First(x => ((PinData)x.Tag).Id == _openMapPin.Id);
                _openMapPin = null;
            }
        }

        public IMvxAsyncCommand<SelectableLocation> OpenMapsCommand => _openMapsCommand ??= new MvxAsyncCommand<SelectableLocation>(async location =>
                                                                                                                                                                              {
                                                                                                                                                                                  // Stored before the platform check, so it stays set
                                                                                                                                                                                  // even when the command throws for an unsupported
                                                                                                                                                                                  // platform.
                                                                                                                                                                                  _openMapPin = location;
                                                                                                                                                                                  string mapsUrl = string.Empty;
                                                                                                                                                                                  switch (Device.RuntimePlatform)
                                                                                                                                                                                  {
                                                                                                                                                                                      case Device.iOS:
                                                                                                                                                                                          mapsUrl = "maps://maps.google.com/maps?daddr=";
                                                                                                                                                                                          break;
                                                                                                                                                                                      case Device.Android:
                                                                                                                                                                                          mapsUrl = "https://maps.google.com/maps?daddr=";
                                                                                                                                                                                          break;
                                                                                                                                                                                      default:
                                                                                                                                                                                          throw new NotSupportedException("Opening maps for " + Device.RuntimePlatform + " is not supported.");
                                                                                                                                                                                  }

                                                                                                                                                                                  // Invariant culture keeps a dot as the decimal
                                                                                                                                                                                  // separator, so latitude 40.5 and longitude -73.9
                                                                                                                                                                                  // append 40.5,-73.9 followed by the fixed suffix,
                                                                                                                                                                                  // whatever the device locale.
                                                                                                                                                                                  mapsUrl += location.Latitude.ToString(CultureInfo.InvariantCulture) + "," +
                                                                                                                                                                                             location.Longitude.ToString(CultureInfo.InvariantCulture) + "&amp;ll=";

                                                                                                                                                                                  // The log name and engagement event depend on the
                                                                                                                                                                                  // location's pin type; other pin types are opened
                                                                                                                                                                                  // without either.
                                                                                                                                                                                  if (_openMapPin?.PinType == CustomPinType.CashActive ||
                                                                                                                                                                                      _openMapPin?.PinType == CustomPinType.CashStatic)
                                                                                                                                                                                  {
                                                                                                                                                                                      LogCommand("repower.openMaps", $"{{\"mapsUrl\": \"{mapsUrl}\"}}", FunctionalLoggingEventType.clicked);
                                                                                                                                                                                      _apptentiveService.Engage("repower_open_maps");
                                                                                                                                                                                  }
                                                                                                                                                                                  else if (_openMapPin?.PinType == CustomPinType.AtmActive ||
                                                                                                                                                                                           _openMapPin?.PinType == CustomPinType.AtmStatic)
                                                                                                                                                                                  {
                                                                                                                                                                                      LogCommand("atm.openMaps", $"{{\"mapsUrl\": \"{mapsUrl}\"}}", FunctionalLoggingEventType.clicked);
                                                                                                                                                                                      _apptentiveService.Engage("atm_open_maps");
                                                                                                                                                                                  }

                                                                                                                                                                                  // The URL is not opened here; it is passed to a view
                                                                                                                                                                                  // model that presents it with the app name and a
                                                                                                                                                                                  // title taken from text resources.
                                                                                                                                                                                  await NavigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel
                                                                                                                                                                                  {
                                                                                                                                                                                      AppName = GetText("AppName"),
                                                                                                                                                                                      Url = mapsUrl,
                                                                                                                                                                                      OpenExternalTitle = GetText("ExternalUrlTitle")
                                                                                                                                                                                  });
                                                                                                                                                                              });

        /// <summary>
        /// Reports an engagement event named after the current search type, then runs the base back
        /// behaviour.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
                                                        {
                                                            if (SearchLocatorType == RepowerLocatorType.ATMLocator)
                                                            {
                                                                _apptentiveService.Engage("atm_back_pressed");
                                                            }
                                                            else if (SearchLocatorType == RepowerLocatorType.CashDepositLocator)
                                                            {
                                                                _apptentiveService.Engage("repower_back_pressed");
                                                            }

                                                            await base.BackCommand.ExecuteAsync();
                                                        });
        #endregion
    }
}
