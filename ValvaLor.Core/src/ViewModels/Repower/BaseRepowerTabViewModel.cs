/*
 * Holds the state and behaviour shared by the repower map tabs: Prepare takes the MapModel passed
 * as parameter and mirrors its movement, panel status, search text and location into this view
 * model. SearchText is kept in step both ways, and a SearchText or CurrentLocation change reported
 * by MapModel sets HasSearchChanged, which tabs read to decide whether to refetch. The
 * "AllowedSearchPlaceholder" text stands for searching around the user's location and is swapped
 * in and out as typing starts and stops. Prepare must run before SearchText is set, since its
 * setter writes to MapModel.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.Services;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms.GoogleMaps;
using Location = Xamarin.Essentials.Location;

namespace ValvaLor.Core.ViewModels.Repower
{
    public partial class BaseRepowerTabViewModel : BaseViewModel<object>
    {
        private readonly IPermissions _permissions;
        private readonly IDialogs _dialogs;
        private readonly IGeolocator _geolocator;
        private readonly IPlatformService _platformService;
        private readonly IPermissionCheckerService _permissionCheckerService;

        private MapModel _mapModel;
        private bool _isUsingLocation;
        private bool _isStationary;
        private string _searchText;
        private bool _isTyping;

        public MapModel MapModel { get => _mapModel; set => SetProperty(ref _mapModel, value); }
        public bool IsUsingLocation { get => _isUsingLocation; set => SetProperty(ref _isUsingLocation, value); }
        /// <summary>
        /// Plain properties without change notification; HasLocationPermissions is only assigned by
        /// EnableLocationServices.
        /// </summary>
        public bool HasLocationPermissions { get; set; }
        public bool HasSearchChanged { get; set; }
        public bool IsStationary { get => _isStationary; set => SetProperty(ref _isStationary, value); }
        public string SearchText { get => _searchText; set { SetProperty(ref _searchText, value); MapModel.SearchText = value; } }
        public bool IsTyping { get => _isTyping; set => SetProperty(ref _isTyping, value); }
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Remembers that a request from this instance ended without a grant, so the next attempt
        /// offers the settings page instead of asking again.
        /// </summary>
        private bool _locationAlreadyDeclined;
        /// <summary>
        /// Actions waiting for the map to stop moving; each runs once and is dropped when IsMoving
        /// turns false.
        /// </summary>
        private readonly List<Action> _whenStationary = new List<Action>();

        public BaseRepowerTabViewModel(IPermissions permissions, IDialogs dialogs, IGeolocator geolocator, IPlatformService platformService, IPermissionCheckerService permissionsCheckerService) : base()
        {
            _permissions = permissions;
            _dialogs = dialogs;
            _geolocator = geolocator;
            _platformService = platformService;
            _permissionCheckerService = permissionsCheckerService;
        }

        public override void Prepare(object parameter)
        {
            MapModel = (MapModel)parameter;

            MapModel.PinCleared += (s, e) => PinCleared(e);
            MapModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(MapModel.IsMoving))
                {
                    // IsLoading follows the map's movement, and queued actions run only when it
                    // becomes stationary.
                    IsStationary = !MapModel.IsMoving;
                    IsLoading = MapModel.IsMoving;

                    if (IsStationary)
                    {
                        _whenStationary.ForEach(a => a());
                        _whenStationary.Clear();
                    }
                }
                else if (e.PropertyName == nameof(MapModel.Status))
                {
                    // Swiping the panel down ends typing and hides the keyboard.
                    if (MapModel.Status == SwipeControl.Direction.Down)
                    {
                        IsTyping = false;
                        _platformService.HideKeyboard();
                    }
                }
                else if (e.PropertyName == nameof(MapModel.SearchText))
                {
                    // Copies text set on MapModel back here; the SearchText setter then writes the
                    // same value to MapModel.
                    SearchText = MapModel.SearchText;
                    HasSearchChanged = true;
                }
                else if (e.PropertyName == nameof(MapModel.CurrentLocation))
                {
                    HasSearchChanged = true;
                }
            };

            PropertyChanged += BaseRepowerTabViewModel_PropertyChanged;
        }

        private void BaseRepowerTabViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Typing over the placeholder clears it and leaves location mode, so the user starts
            // from an empty box.
            if (e.PropertyName == nameof(IsTyping) && IsTyping && SearchText == GetText("AllowedSearchPlaceholder"))
            {
                IsUsingLocation = false;
                SearchText = string.Empty;
            }

            // Stopping with an empty box restores the placeholder only when the map is on the
            // user's location and the pane is hidden.
            if (e.PropertyName == nameof(IsTyping) && !IsTyping && string.IsNullOrEmpty(SearchText) && !MapModel.ShouldShowLocationPane)
            {
                if (MapModel.IsInUserLocation())
                {
                    IsUsingLocation = true;
                    SearchText = GetText("AllowedSearchPlaceholder");
                }
            }
        }

        public virtual void PinCleared(RepowerLocatorType type) { }

        /// <summary>
        /// Asks for location while the system may still ask; once it was declined here or the user
        /// chose "don't ask again", offers the location settings instead. Returns the device
        /// position when permission is granted and a fix comes back, else null.
        /// </summary>
        protected async Task<Position?> EnableLocationServices()
        {
            var status = await _permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            if (status != PermissionStatus.Granted)
            {
                if (_locationAlreadyDeclined || _permissionCheckerService.CheckNeverAskAgain<Permissions.LocationWhenInUse>())
                {
                    var showSettings = await _dialogs.ConfirmAsync(new Acr.UserDialogs.ConfirmConfig()
                    {
                        Title = GetText("LocationPermissionSettingsTitle"),
                        Message = GetText("LocationPermissionSettingsMessage"),
                        CancelText = GetText("LocationPermissionSettingsCancelText"),
                        OkText = GetText("LocationPermissionSettingsOkText")
                    });
                    if (showSettings)
                        _platformService.OpenSettingsApp(SystemSettingsPage.Location);
                }
                else
                    status = await _permissions.RequestAsync<Permissions.LocationWhenInUse>();

                // Stays true after the settings dialog because status still holds the checked
                // value, so later calls keep offering settings until a check reports a grant.
                _locationAlreadyDeclined = status != PermissionStatus.Granted;
            }

            HasLocationPermissions = status == PermissionStatus.Granted;
            MapModel.HasLocationPermission = HasLocationPermissions;
            if (!HasLocationPermissions)
                return null;

            // The pane is hidden once permission is granted, even if no position comes back.
            MapModel.ShouldShowLocationPane = false;
            try
            {
                // Waits at most five seconds; disabled location or a cancelled lookup yields null,
                // while other exceptions reach the caller.
                Location location = await _geolocator.GetPositionAsync(TimeSpan.FromSeconds(5));
                return location == null ? (Position?)null : new Position(location.Latitude, location.Longitude);
            }
            catch (Exception ex) when (ex is FeatureNotEnabledException || ex is TaskCanceledException)
            {
                return null;
            }
        }

        MvxAsyncCommand<SelectableLocation> _selectLocationCommand;
        public IMvxAsyncCommand<SelectableLocation> SelectLocationCommand => _selectLocationCommand = _selectLocationCommand ?? new MvxAsyncCommand<SelectableLocation>(async (location) =>
        {
            await MapModel.DisplayLocation(location);
        });

        MvxAsyncCommand _searchFocusedCommand;
        public IMvxAsyncCommand SearchFocusedCommand => _searchFocusedCommand = _searchFocusedCommand ?? new MvxAsyncCommand(async () =>
        {
            IsUsingLocation = false;
            await MapModel.MaximizeList();

            // Focus is set at once if the map is still; otherwise it waits until the map stops and
            // is then set on the UI thread.
            if (IsStationary)
                IsTyping = true;
            else
                _whenStationary.Add(() =>
                {
                    ThreadHelper.RunOnUIThread(() => IsTyping = true);
                });
        });

        MvxCommand _clearTextCommand;
        public IMvxCommand ClearTextCommand => _clearTextCommand = _clearTextCommand ?? new MvxCommand(() =>
        {
            // Clearing returns to the placeholder when the map is on the user's location, else to
            // an empty box.
            if (MapModel.IsInUserLocation())
                SearchText = GetText("AllowedSearchPlaceholder");
            else
                SearchText = string.Empty;
        });
    }
}
