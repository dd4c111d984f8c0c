/*
 * Builds the settings menu and opens the page chosen from it. The constructor fills the menu in a
 * fixed order: contact info, the items supplied by the settings service, accounts, communication
 * preferences only when push notifications are enabled, then access and security and the custom
 * card name. Setting SelectedItem marks that row selected and navigates to it; each time the page
 * reappears the selection is cleared, so all highlights are removed and the same row can be chosen
 * again. It also exposes labelled app version and device id strings.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Core.Views.Settings;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class MainSettingsViewModel : BaseViewModel
    {
        private readonly IDeviceInfo _deviceInfo;
        NavCellViewModel _selectedItem;
        private readonly IPushNotificationService _pushService;

        protected override string CaptureId => string.Empty;

        public MvxObservableCollection<NavCellViewModel> MenuItems { get; } = new MvxObservableCollection<NavCellViewModel>();

        public MainSettingsViewModel(IDeviceInfo deviceInfo, IPushNotificationService pushService, ISettingsViewModelService settingsViewModelService) : base()
        {
            _deviceInfo = deviceInfo;
            _pushService = pushService;
            MenuItems.Add(new NavCellViewModel<ContactInfoViewModel>(){ Name = GetText("MyContactInfoTitle") });

            MenuItems.AddRange(settingsViewModelService.GetClientSettings());

            MenuItems.Add(new NavCellViewModel<AccountsSettingsViewModel>(){ Name = GetText("MyAccountsTitle") });
            if(_pushService.IsPushNotificationFeatureEnabled())
            {
                MenuItems.Add(new NavCellViewModel<NotificationSettingsViewModel>(){ Name = GetText("CommunicationPrefSettings") });
            }
            MenuItems.Add(new NavCellViewModel<AppAccessSecurityViewModel>(){ Name = GetText("AppAccessAndSecurityTitle") });
            MenuItems.Add(new NavCellViewModel<TrueNameSettingsViewModel>() { Name = GetText("TrueNameTitle") });
        }

        /// <summary>
        /// The app version, a dot, then the current build number from version tracking.
        /// </summary>
        public string Version => _deviceInfo.AppVersion + "." + VersionTracking.CurrentBuild;
        public string DeviceID => _deviceInfo.Id;

        public string VersionString
        {
            get {
                var label = GetText("VersionLabel");
                return label + " " + Version;
            }
        }

        public string DeviceString
        {
            get {
                var label = GetText("DeviceIDLabel");
                return label + " " + DeviceID;
            }
        }

        public NavCellViewModel SelectedItem
        {
            get {
                return _selectedItem;
            }
            set {
                _selectedItem = value;
                // The change is raised before navigating, so bindings see the new selection first.
                RaisePropertyChanged(nameof(SelectedItem));
                if (_selectedItem != null)
                {
                    SelectMenuItem(_selectedItem);
                    _selectedItem.Navigate();
                }
                else
                {
                    SelectMenuItem(null);
                } // They set it to null after they select an option
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Clearing the selection here un-highlights every row after returning from a sub-page.
            SelectedItem = null;
        }

        void SelectMenuItem(NavCellViewModel itemToBeSelected = null)
        {
            foreach (var item in MenuItems)
            {
                // Exactly the row equal to the given item is marked selected; passing null clears
                // every row.
                item.IsSelected = itemToBeSelected != null && itemToBeSelected == item;
            }
        }
    }
}
