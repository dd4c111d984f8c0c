/*
 * State shared between a location-finder map and its view model. The constructor takes callbacks
 * for drawing pins, showing one location, and maximizing or minimizing the list. It also takes a
 * default position and a test for whether the map is at the user's location, and the model only
 * stores these for others to call. Properties notify through OnPropertyChanged, while PinCleared
 * and OnCenterMap let holders signal pin clearing and recentering.
 */
using System;
using Xamarin.Forms.GoogleMaps;
using MvvmCross.ViewModels;
using ValvaLor.Core.ViewModels.Repower;
using static ValvaLor.Core.Controls.SwipeControl;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.Models.Repower
{
    public class MapModel : BindableModel
    {
        private Position _currentLocation;
        private Position _currentMapPosition;
        private bool _isMoving;
        private Direction _status;
        private bool _shouldShowLocationPane;
        private bool _hasLocationPermission;
        private bool _didSearchByText;
        private string _searchText;
        private RepowerLocatorType _entryType;

        /// <summary>
        /// Raised only through RaisePinCleared, carrying the locator type whose pin was cleared.
        /// </summary>
        public event EventHandler<RepowerLocatorType> PinCleared;
        /// <summary>
        /// A public delegate field rather than an event, so any holder may assign or invoke it;
        /// nothing here invokes it.
        /// </summary>
        public EventHandler OnCenterMap;

        /// <summary>
        /// Arguments are stored without null checks, so a null callback surfaces only when a caller
        /// invokes it.
        /// </summary>
        public MapModel(Action<MvxObservableCollection<SelectableLocation>, bool> displayMapPins,
                        Func<SelectableLocation, Task> displayLocation,
                        Func<Task> maximizeList,
                        Func<Task> minimizeList,
                        Position defaultPosition,
                        Func<bool> isInUserLocation)
        {
            DisplayMapPins = displayMapPins;
            DisplayLocation = displayLocation;
            MaximizeList = maximizeList;
            MinimizeList = minimizeList;
            DefaultPosition = defaultPosition;
            IsInUserLocation = isInUserLocation;
        }

        /// <summary>
        /// These callbacks are read-only after construction; only Locations and DefaultPosition can
        /// be replaced.
        /// </summary>
        public Action<MvxObservableCollection<SelectableLocation>, bool> DisplayMapPins { get; }
        public Func<SelectableLocation, Task> DisplayLocation { get; }
        public Func<Task> MaximizeList { get; }
        public Func<Task> MinimizeList { get; }
        public Func<bool> IsInUserLocation { get; }

        /// <summary>
        /// Setting Locations raises no change notification.
        /// </summary>
        public List<SelectableLocation> Locations { get; set; }
        public Position DefaultPosition { get; set; }

        public void RaisePinCleared(RepowerLocatorType type) => PinCleared?.Invoke(this, type);

        public Position CurrentLocation
        {
            get => _currentLocation;
            set
            {
                // Position compares by value, so reassigning the same coordinates raises nothing.
                if (_currentLocation != value)
                {
                    _currentLocation = value;
                    OnPropertyChanged(nameof(CurrentLocation));
                }
            }
        }

        public Position CurrentMapPosition
        {
            get => _currentMapPosition;
            set
            {
                if (_currentMapPosition != value)
                {
                    _currentMapPosition = value;
                    OnPropertyChanged(nameof(CurrentMapPosition));
                }
            }
        }

        /// <summary>
        /// Unlike CurrentLocation, these flags notify on every set, even when the value is
        /// unchanged.
        /// </summary>
        public bool IsMoving
        {
            get => _isMoving;
            set
            {
                _isMoving = value;
                OnPropertyChanged(nameof(IsMoving));
            }
        }

        /// <summary>
        /// Direction is the SwipeControl nested type, imported statically.
        /// </summary>
        public Direction Status
        {
            get => _status;
            set
            {
                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        public bool ShouldShowLocationPane
        {
            get => _shouldShowLocationPane;
            set
            {
                _shouldShowLocationPane = value;
                OnPropertyChanged(nameof(ShouldShowLocationPane));
            }
        }

        public bool HasLocationPermission
        {
            get => _hasLocationPermission;
            set
            {
                _hasLocationPermission = value;
                OnPropertyChanged(nameof(HasLocationPermission));
            }
        }

        public bool DidSearchByText
        {
            get => _didSearchByText;
            set
            {
                _didSearchByText = value;
                OnPropertyChanged(nameof(DidSearchByText));
            }
        }

        public string SearchText
        {
            get => _searchText;
            set
            {
                // Strings compare by value, and null and empty count as different, so switching
                // between them notifies.
                if (_searchText != value)
                {
                    _searchText = value;
                    OnPropertyChanged(nameof(SearchText));
                }
            }
        }
        /// <summary>
        /// Notifies on every set, so subscribers may see repeated values.
        /// </summary>
        public RepowerLocatorType EntryType
        {
            get => _entryType;
            set
            {
                _entryType = value;
                OnPropertyChanged(nameof(EntryType));
            }
        }
    }
}
