/*
 * Drives the cash deposit tab of the repower locator: it finds deposit locations near the current
 * position, or near an address the user typed, and shows them as a list and as map pins.
 * ViewAppeared shows the tour once or opens the location pane, or else reloads the map. While the
 * view is visible it also listens for the map's center event, which reruns a location search.
 * Every search goes through GetCashDepositLocations and then GetLocationSearchResults, which picks
 * a geo or address lookup, caps the results and sets the no-results state before PopulateList
 * replaces Locations. Much shared state lives on MapModel, chiefly DidSearchByText,
 * ShouldShowLocationPane and CurrentLocation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms.GoogleMaps;
using Location = Xamarin.Essentials.Location;

namespace ValvaLor.Core.ViewModels.Repower
{
    public class CashDepositSearchTabViewModel : BaseRepowerTabViewModel
    {
        readonly IRepowerModel _repowerService;
        private readonly IMapNavigationService _mapNavigationService;
        private readonly IDialogs _dialogs;
        /// <summary>
        /// Set after the tour has been opened once, so later appearances of this view model do not
        /// open it again.
        /// </summary>
        private bool _didShowTour;
        private readonly IApptentiveService _apptentiveService;
        /// <summary>
        /// Stays false until the first full ViewAppeared pass; it chooses the startup delays and
        /// whether the map reloads from the saved location.
        /// </summary>
        private bool _hasAppeared;
        private bool _containsNoResults;
        private bool _shouldShowMagentaIcon;
        private MvxObservableCollection<SelectableLocation> _locations = new MvxObservableCollection<SelectableLocation>();
        private IMvxAsyncCommand _searchCommand;
        private IMvxAsyncCommand _enableLocationServicesCommand;

        public MvxObservableCollection<SelectableLocation> Locations
        {
            get => _locations;
            set => SetProperty(ref _locations, value);
        }

        public bool ContainsNoResults
        {
            get => _containsNoResults;
            set
            {
                // ShowOverlay is derived from this value, so it has to be raised as well or bound
                // views keep the old overlay state.
                SetProperty(ref _containsNoResults, value);
                RaisePropertyChanged(nameof(ShowOverlay));
            }
        }

        /// <summary>
        /// `&amp;&amp;` binds tighter than `||`, so this reads ContainsNoResults ||
        /// (!HasLocationPermissions &amp;&amp; Locations.Count == 0).
        /// </summary>
        public bool ShowOverlay => ContainsNoResults || !HasLocationPermissions && Locations.Count == 0;

        public bool ShouldShowMagentaIcon
        {
            get => _shouldShowMagentaIcon;
            set => SetProperty(ref _shouldShowMagentaIcon, value);
        }

        protected override string CaptureId => "cashDepositLocations.activateState";

        public CashDepositSearchTabViewModel(IRepowerModel repowerService,
                                                IMapNavigationService mapNavigationService,
                                                IPermissions permissions,
                                                IPermissionCheckerService permissionCheckerService,
                                                IDialogs dialogs,
                                                IGeolocator geolocator,
                                                IPlatformService platformService,
                                                IApptentiveService apptentiveService) 
            : base(permissions, dialogs, geolocator, platformService, permissionCheckerService)
        {
            _repowerService = repowerService;
            _mapNavigationService = mapNavigationService;
            _dialogs = dialogs;
            _apptentiveService = apptentiveService;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            if (!MapModel.DidSearchByText)
            {
                // A search text left over from a location search is cleared; text the user
                // searched by is kept.
                SearchText = string.Empty;
            }

            // The pane opens only with no location permission and no search text. For example, no
            // permission and an empty box gives true, while no permission and "Main St" gives
            // false.
            MapModel.ShouldShowLocationPane = !MapModel.HasLocationPermission && string.IsNullOrEmpty(SearchText);
            // The magenta icon marks a location-based search that is shown on the map rather than
            // in the pane.
            ShouldShowMagentaIcon = !MapModel.DidSearchByText && !MapModel.ShouldShowLocationPane;
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            //The user has not done tour yet
            var showedTour = await ShowTour();
            if (!showedTour)
            {
                // Show location pane
                if (MapModel.ShouldShowLocationPane)
                {
                    // Only on the first appearance, when entered as the cash deposit locator, does
                    // this wait before maximizing the list.
                    if (!_hasAppeared && MapModel.EntryType == RepowerLocatorType.CashDepositLocator)
                        await Task.Delay(220);
                    await MapModel.MaximizeList();
                    // In that same first-entry case IsTyping is set after a delay that is not
                    // awaited, so the rest of this method runs on without waiting for it.
                    if (!_hasAppeared && MapModel.EntryType == RepowerLocatorType.CashDepositLocator)
                        Task.Delay(540).ContinueWith(t => IsTyping = true, TaskContinuationOptions.ExecuteSynchronously);
                    else
                        IsTyping = true;
                }

                // Refresh Maps
                if (!MapModel.ShouldShowLocationPane)
                    await ReloadMaps(_hasAppeared || MapModel.EntryType != RepowerLocatorType.CashDepositLocator);
                HasSearchChanged = false;
                _hasAppeared = true;
                // The handler is added only when the tour was not shown, and ViewDisappeared
                // removes it.
                MapModel.OnCenterMap += MapModel_OnCenterMap;
            }
        }

        public async void MapModel_OnCenterMap(object sender, EventArgs e)
        {
            // Centering the map switches back to a location search, so the flag is reset before
            // GetLocationSearchResults reads it.
            MapModel.DidSearchByText = false;
            IsUsingLocation = true;
            SearchText = GetText("AllowedSearchPlaceholder");
            ShouldShowMagentaIcon = true;
            await GetCashDepositLocations(false);
        }

        private async Task<bool> ShowTour()
        {
            // The tour is shown only when the device store has no record of it and this instance
            // has not opened it yet. A true result makes ViewAppeared skip its pane and map steps.
            if (DeviceStore.DidAlreadyShowRepowerTour == false && !_didShowTour)
            {
                await NavigationService.Navigate<RepowerTourViewModel>();
                _didShowTour = true;
                return true;
            }
            return false;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            MapModel.OnCenterMap -= MapModel_OnCenterMap;
        }

        private async Task ReloadMaps(bool useSavedLocation)
        {
            // A new fetch happens only with an empty list or a changed search. It passes
            // displayPins false because the next line draws the pins, and tabSwitch true so the
            // list is not minimized.
            if (Locations.Count == 0 || HasSearchChanged)
                await GetCashDepositLocations(useSavedLocation, false, true);
            MapModel.DisplayMapPins(Locations, useSavedLocation);
        }

        public override void PinCleared(RepowerLocatorType type)
        {
            base.PinCleared(type);
            if (type != RepowerLocatorType.CashDepositLocator)
                return;

            // PinCleared works on a copy of the collection and only clears each item's Selected
            // flag.
            if (Locations == null)
                return;

            foreach (var location in Locations.ToList())
                location.Selected = false;
        }

        public async Task<System.Collections.Generic.IEnumerable<ValvaLor.Api.Models.RepowerLocation>> GetLocationSearchResults()
        {
            System.Collections.Generic.IEnumerable<ValvaLor.Api.Models.RepowerLocation> locationSearchResults = null;
            var request = new RepowerLocationsRequest();

            RepowerLocationsResponse response;
            // A geo search runs when the box is empty or the last search was not by text;
            // otherwise the text goes out as an address with empty coordinates.
            if (string.IsNullOrEmpty(SearchText) || !MapModel.DidSearchByText)
            {
                // Invariant culture keeps the decimal point as "." whatever the device locale is.
                request.lat = MapModel.CurrentLocation.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                request.lon = MapModel.CurrentLocation.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                request.address = string.Empty;

                response = await _repowerService.GetLocationsByGeo(request);
                IsUsingLocation = true;
                MapModel.DidSearchByText = false;

                LogCommand("cashDepositLocations.currentLocationSearch", eventType: FunctionalLoggingEventType.loaded);
            }
            else
            {
                request.lat = string.Empty;
                request.lon = string.Empty;
                request.address = SearchText;

                response = await _repowerService.GetLocationsByAddress(request);
                MapModel.DidSearchByText = true;
                ShouldShowMagentaIcon = false;
                _apptentiveService.Engage("repower_manual_search");
            }

            if (response?.Locations != null && response.Locations.Any() && response.StatusCode == HttpStatusCode.OK)
            {
                // At most 15 results are kept; a response with 40 locations yields its first 15.
                locationSearchResults = response.Locations.Take(15);
                ContainsNoResults = false;
            }
            else if (response?.Code == (int)AtmLocationsResponseStatus.Unavailable)
            {
                // An unavailable code opens the unavailable page, removes the previous page, and
                // returns null without changing ContainsNoResults.
                await NavigationService.Navigate<ATMLocationsUnavailableViewModel, string>(response.Message);
                NavigationService.RemovePreviousPage();
            }
            else if (response == null || !(response.StatusCode != HttpStatusCode.NoContent && response.Locations != null) || !response.Locations.Any())
            {
                ContainsNoResults = true;
                // Clearing the list makes stale pins and rows go away together with the no-results
                // overlay.
                Locations.Clear();
            }

            return locationSearchResults;
        }

        private async Task GetCashDepositLocations(bool useSavedSearch, bool displayPins = true, bool tabSwitch = false)
        {
            // SearchCommand also shows and hides this same loading dialog around its own call
            // here.
            _dialogs.ShowLoading();
            // The loading dialog is hidden however this search completes.
            try
            {
                var searchLocations = await GetLocationSearchResults();
                // When the result is null or empty, the list, pins and pane stay as they are; the
                // no-results state was already set by GetLocationSearchResults.
                if (searchLocations != null && searchLocations.Any())
                {
                    PopulateList(searchLocations);
                    if (displayPins)
                        MapModel.DisplayMapPins(Locations, useSavedSearch);

                    // The list shrinks to reveal the map only outside the pane state and not
                    // during a tab switch reload.
                    if (!MapModel.ShouldShowLocationPane && !tabSwitch)
                        await MapModel.MinimizeList();
                }
            }
            finally
            {
                _dialogs.HideLoading();
            }
        }

        private void PopulateList(IEnumerable<RepowerLocation> searchLocations)
        {
            if (searchLocations != null)
            {
                // Building a new collection and assigning it in one go raises a single Locations
                // change instead of one per item.
                var locationsToAdd = new MvxObservableCollection<SelectableLocation>();
                foreach(var location in searchLocations)
                {
                    locationsToAdd.Add(
                        new SelectableLocation
                        {
                            Id = (long)location.Id,
                            AddressLine1 = location.AddressLine1,
                            City = location.City,
                            Distance = decimal.Parse(location.Distance.ToString()),
                            Latitude = decimal.Parse(location.Latitude.ToString()),
                            Longitude = decimal.Parse(location.Longitude.ToString()),
                            Name = location.Name,
                            Selected = false,
                            State = location.State,
                            ZipCode = location.ZipCode.ToString(),
                            PinType = CustomPinType.CashActive
                        });
                }
                Locations = locationsToAdd;
                // ShowOverlay depends on Locations.Count, so it is refreshed after the swap.
                RaisePropertyChanged(nameof(ShowOverlay));
            }
        }

        #region Search Command
        public IMvxAsyncCommand SearchCommand => _searchCommand ?? (_searchCommand = new MvxAsyncCommand(async () =>
        {
            IsTyping = false;
            _dialogs.ShowLoading();
            // An empty search box just shows and hides the loading dialog; no search runs.
            if (!string.IsNullOrEmpty(SearchText))
            {
                LogCommand("cashDepositLocations.enableLocationsServices", contextData: "{\"searchText\": \"" + SearchText + "\"}", eventType: FunctionalLoggingEventType.clicked);

                MapModel.DidSearchByText = true;
                var hasPermission = await _mapNavigationService.HasLocationPermission();
                // SearchText is non-empty in this branch, so this sets the pane flag to false.
                MapModel.ShouldShowLocationPane = !hasPermission && string.IsNullOrEmpty(SearchText);

                await GetCashDepositLocations(false);
            }
            _dialogs.HideLoading();
        }));
        #endregion

        #region EnableLocationServicesCommand
        public IMvxAsyncCommand EnableLocationServicesCommand => _enableLocationServicesCommand ?? (_enableLocationServicesCommand = new MvxAsyncCommand(async () => {
            LogCommand("cashDepositLocations.enableLocationsServices", eventType: FunctionalLoggingEventType.clicked);
            var position = await EnableLocationServices();

            // The map reloads and the list shrinks only when permission was granted and a position
            // came back; otherwise nothing changes.
            if (HasLocationPermissions && position != null)
            {
                MapModel.CurrentLocation = position.Value;
                await ReloadMaps(_hasAppeared || MapModel.EntryType != RepowerLocatorType.CashDepositLocator);
                await MapModel.MinimizeList();
            }
        }));

        #endregion

    }
}
