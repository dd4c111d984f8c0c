/*
 * Drives the ATM tab of the repower locator: on each appearance it decides whether to show the
 * location pane or load ATMs, fetches locations either around MapModel.CurrentLocation or by the
 * typed address, and turns the response into SelectableLocation items and map pins. Results flow
 * from GetLocationSearchResults through GetATMLocations into PopulateList and
 * MapModel.DisplayMapPins, with ReloadMaps and the commands as entry points. The DidSearchByText
 * flag, kept on the shared MapModel, picks between the two search modes. The OnCenterMap handler
 * is attached in ViewAppeared and detached in ViewDisappeared, so the two must stay paired.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Repower;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ValvaLor.Core.Interfaces.ModelLayer;
using Acr.UserDialogs;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Forms.GoogleMaps;
using System.Linq;
using ValvaLor.Core.Services;
using System;
using ValvaLor.Core.ViewModels.Modals;
using System.Net;

namespace ValvaLor.Core.ViewModels.Repower
{
    public class ATMSearchTabViewModel : BaseRepowerTabViewModel
    {
        private readonly IAtmModel _atmService;
        private readonly IMapNavigationService _mapNavigationService;
        private readonly IDialogs _dialogs;
        private readonly IApptentiveService _apptentiveService;

        /// <summary>
        /// Set once the disclosure page has been opened from this instance, so it is not pushed
        /// again even while DeviceStore still reports it as unseen.
        /// </summary>
        private bool _didShowDisclosure = false;

        private bool _containsNoResults;
        private bool _shouldShowMagentaIcon;
        /// <summary>
        /// False until the first ViewAppeared finishes; together with EntryType it singles out the
        /// first appearance through the ATM locator entry, which gets the extra delays and
        /// useSavedLocation set to false.
        /// </summary>
        private bool _hasAppeared = false;
        private MvxObservableCollection<SelectableLocation> _locations = new MvxObservableCollection<SelectableLocation>();
        protected override string CaptureId => "atmLocations.activateState";
        public MvxObservableCollection<SelectableLocation> Locations { get => _locations; set => SetProperty(ref _locations, value); }
        public bool ContainsNoResults { get => _containsNoResults; set { SetProperty(ref _containsNoResults, value); RaisePropertyChanged(nameof(ShowOverlay)); } }
        /// <summary>
        /// Of its inputs only ContainsNoResults notifies this property, so PopulateList raises it
        /// by hand after replacing Locations.
        /// </summary>
        public bool ShowOverlay => ContainsNoResults || (!HasLocationPermissions && Locations.Count == 0);
        public bool ShouldShowMagentaIcon { get => _shouldShowMagentaIcon; set => SetProperty(ref _shouldShowMagentaIcon, value); }

        public ATMSearchTabViewModel(IAtmModel atmService, IMapNavigationService mapNavigationService, IPermissions permissions, IDialogs dialogs, IGeolocator geolocator, IPermissionCheckerService permissionsServiceChecker, IPlatformService platformService, IApptentiveService apptentiveService) : base(permissions, dialogs, geolocator, platformService, permissionsServiceChecker)
        {
            _atmService = atmService;
            _mapNavigationService = mapNavigationService;
            _dialogs = dialogs;
            _apptentiveService = apptentiveService;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // A current-location search does not keep its text across appearances; only a text
            // search does.
            if (!MapModel.DidSearchByText)
            {
                SearchText = string.Empty;
            }

            // The pane shows only without location permission and with nothing to search for; the
            // magenta icon shows only when neither a text search nor the pane is active.
            MapModel.ShouldShowLocationPane = !MapModel.HasLocationPermission && string.IsNullOrEmpty(SearchText);
            ShouldShowMagentaIcon = !MapModel.DidSearchByText && !MapModel.ShouldShowLocationPane;
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            // When the disclosure page opens, everything below is skipped, including the
            // OnCenterMap subscription, so loading waits for a later appearance.
            if(await ShowATMDisclosure()) return;

            if (MapModel.ShouldShowLocationPane)
            {
                // On the first appearance through the ATM entry, maximizing and focusing are
                // delayed; the second delay is not awaited, so the method goes on and IsTyping
                // turns true about 260 ms later from the continuation.
                if (!_hasAppeared && MapModel.EntryType == RepowerLocatorType.ATMLocator)
                    await Task.Delay(220);

                await MapModel.MaximizeList.Invoke();

                if (!_hasAppeared && MapModel.EntryType == RepowerLocatorType.ATMLocator)
                    Task.Delay(260).ContinueWith(t => IsTyping = true, TaskContinuationOptions.ExecuteSynchronously);
                else
                    IsTyping = true;
            }

            // useSavedLocation is false only on the first appearance through the ATM entry.
            if (!MapModel.ShouldShowLocationPane)
                await ReloadMaps(_hasAppeared || MapModel.EntryType != RepowerLocatorType.ATMLocator);

            HasSearchChanged = false;
            _hasAppeared = true;

            MapModel.OnCenterMap += MapModel_OnCenterMap;
        }

        /// <summary>
        /// Returns to searching around the current location; the placeholder text marks that mode,
        /// and because tabSwitch is false the fetch may minimize the list.
        /// </summary>
        public async void MapModel_OnCenterMap(object sender, EventArgs e)
        {
            MapModel.DidSearchByText = false;
            IsUsingLocation = true;
            SearchText = GetText("AllowedSearchPlaceholder");
            ShouldShowMagentaIcon = true;
            await GetATMLocations(false, true);
        }

        private async Task<bool> ShowATMDisclosure()
        {
            // go to atm disclosure if never seen prior
            if (DeviceStore.DidAlreadyShowAllPointATMDisclosure == false && !_didShowDisclosure)
            {
                await NavigationService.Navigate<AllPointATMViewModel>();
                _didShowDisclosure = true;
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
            // Fetches only when nothing is loaded yet or MapModel reported a text or location
            // change; pins are drawn once below either way, from the cached list when no fetch
            // ran.
            if (Locations.Count == 0 || HasSearchChanged)
                await GetATMLocations(useSavedLocation, false, true);

            MapModel.DisplayMapPins(Locations, useSavedLocation);
        }

        public override void PinCleared(RepowerLocatorType type)
        {
            base.PinCleared(type);

            if (type != RepowerLocatorType.ATMLocator)
                return;

            if (Locations == null)
                return;

            foreach (var item in Locations.ToList())
                item.Selected = false;
        }

        public async Task<IEnumerable<ValvaLor.Api.Models.AtmLocation>> GetLocationSearchResults()
        {
            IEnumerable<ValvaLor.Api.Models.AtmLocation> locationSearchResults = null;

            AtmLocationsResponse response;

            // The current-location search runs when the text is empty or the last search was not
            // by text, so placeholder text never reaches the address search.
            if (string.IsNullOrEmpty(SearchText) || !MapModel.DidSearchByText)
            {
                IsUsingLocation = true;
                response = await _atmService.GetAtmLocations(MapModel.CurrentLocation.Latitude, MapModel.CurrentLocation.Longitude, 15, false);
                MapModel.DidSearchByText = false;
                LogCommand("atmLocations.currentLocationSearch", null, FunctionalLoggingEventType.loaded);
            }
            else
            {
                response = await _atmService.GetAtmLocationsByAddress(SearchText, 15, false);
                MapModel.DidSearchByText = true;
                ShouldShowMagentaIcon = false;
                _apptentiveService.Engage("atm_manual_search");
            }

            // display locations
            if (response?.Locations != null && response.Locations.Any() && response.StatusCode == HttpStatusCode.OK)
            {
                // Ids become consecutive values after the first one: ids 7, 3, 9 become 8, 9, 10,
                // so they are distinct within the list.
                long firstId = response.Locations.First().Id;

                foreach (var loc in response.Locations)
                {
                    firstId++;
                    loc.Id = firstId;
                }

                locationSearchResults = response.Locations;
                ContainsNoResults = false;
            }
            else if (response?.Code == (int)AtmLocationsResponseStatus.Unavailable)
            {
                // The Unavailable code replaces this page with one showing the service message;
                // Locations and ContainsNoResults stay as they were and null is returned.
                await NavigationService.Navigate<ATMLocationsUnavailableViewModel, string>(response.Message);
                NavigationService.RemovePreviousPage(null);
            }
            else if (response == null || response.StatusCode == HttpStatusCode.NoContent || response.Locations == null ||
                     !response.Locations.Any())
            {
                // Covers a missing response, No Content or an empty list; a non-OK status with
                // locations and no Unavailable code matches no branch and returns null with no
                // state change.
                ContainsNoResults = true;
                Locations.Clear();
            }

            return locationSearchResults;
        }

        private async Task GetATMLocations(bool useSavedLocation, bool displayPins = true, bool tabSwitch = false)
        {
            // The loading dialog covers the fetch and list update and closes when the using block
            // ends, also on exceptions.
            using (_dialogs.Loading())
            {
                var searchLocations = await GetLocationSearchResults();

                // Null or empty results leave Locations unchanged here.
                if (searchLocations != null && searchLocations.Any())
                {
                    PopulateList(searchLocations);

                    if (displayPins)
                        MapModel.DisplayMapPins(Locations, useSavedLocation);

                    // The list collapses after a search unless the location pane is shown or the
                    // call comes from ReloadMaps.
                    if (!MapModel.ShouldShowLocationPane && !tabSwitch)
                        await MapModel.MinimizeList();
                }
            }
        }

        private void PopulateList(IEnumerable<ValvaLor.Api.Models.AtmLocation> searchLocations)
        {
            if (searchLocations == null)
                return;

            // Filling a new collection and assigning it once raises a single Locations change
            // rather than one per item.
            var newLocations = new MvxObservableCollection<SelectableLocation>();

            foreach (var item in searchLocations)
            {
                newLocations.Add(new SelectableLocation()
                {
                    Id = item.Id,
                    AddressLine1 = item.AddressLine1,
                    City = item.City,
                    Distance = item.Distance,
                    IsFree = item.IsFree,
                    Latitude = item.Latitude,
                    Longitude = item.Longitude,
                    Name = item.Name,
                    Selected = false,
                    State = item.State,
                    ZipCode = item.ZipCode,
                    PinType = CustomPinType.AtmActive
                });
            }

            Locations = newLocations;
            RaisePropertyChanged(nameof(ShowOverlay));
        }

        MvxAsyncCommand _searchCommand;
        public IMvxAsyncCommand SearchCommand => _searchCommand = _searchCommand ?? new MvxAsyncCommand(async () =>
        {
            IsTyping = false;
            _dialogs.ShowLoading();

            try
            {
            // With empty text the command only ends typing and shows and hides the loading dialog.
            if (!string.IsNullOrEmpty(SearchText))
            {
                LogCommand("atmLocations.enableLocationsServices", $"{{\"searchText\": \"{SearchText}\"}}", FunctionalLoggingEventType.clicked);

                MapModel.DidSearchByText = true;

                var hasPermission = await _mapNavigationService.HasLocationPermission();
                MapModel.ShouldShowLocationPane = !hasPermission && string.IsNullOrEmpty(SearchText);

                // Pins are redrawn from the new results, and the list minimizes unless the pane is
                // shown.
                await GetATMLocations(false);
            }
            }
            finally
            {
            // Runs in finally so the dialog shown above closes even when the search throws.
            _dialogs.HideLoading();
            }
        });

        MvxAsyncCommand _enableLocationServicesCommand;
        public IMvxAsyncCommand EnableLocationServicesCommand => _enableLocationServicesCommand = _enableLocationServicesCommand ?? new MvxAsyncCommand(async () =>
        {
            LogCommand("atmLocations.enableLocationsServices", null, FunctionalLoggingEventType.clicked);

            var position = await EnableLocationServices();

            // Reloads only after a grant and a position fix, with useSavedLocation chosen as in
            // ViewAppeared.
            if (HasLocationPermissions && position.HasValue)
            {
                MapModel.CurrentLocation = position.Value;
                await ReloadMaps(_hasAppeared || MapModel.EntryType != RepowerLocatorType.ATMLocator);
                await MapModel.MinimizeList();
            }
        });
    }
}
