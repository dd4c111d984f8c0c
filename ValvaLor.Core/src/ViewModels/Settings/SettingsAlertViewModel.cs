/*
 * Row model for one security alert toggle. It keeps the current and original on/off state, so
 * HasChanged reports an unsaved edit. Each assignment to IsActive calls back into the owning
 * AppAccessSecurityViewModel through AlertToggled. It also carries the amount and the setting type
 * enums that the parent uses to identify the row.
 */
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsAlertViewModel : BaseViewModel
    {
        /// <summary>
        /// Optional; when null, toggling updates only this row.
        /// </summary>
        private AppAccessSecurityViewModel _parentViewModel;
        private string _detail;
        private string _accountDetail = string.Empty;
        private bool _active;
        private bool _originalActive;
        private bool _enabled;
        private decimal _amount;
        private bool _showAmount;
        private SecuritySettingTypes _settingType;
        private AccountSettingTypes _accountSettingType;
        private AppSecuritySettingTypes _appSecuritySettingType;

        protected override string CaptureId => string.Empty;

        public AppAccessSecurityViewModel ParentViewModel
        {
            get { return _parentViewModel; }
            set { _parentViewModel = value; }
        }

        public string Detail
        {
            get { return _detail; }
            // Detail and AccountDetail are plain fields with no change notification.
            set { _detail = value; }
        }

        public string AccountDetail
        {
            get { return _accountDetail; }
            set { _accountDetail = value; }
        }

        public bool IsActive
        {
            get { return _active; }
            set
            {
                // SetProperty runs first, so the parent reads the new value inside AlertToggled.
                // The parent is called even when the value doesn't change.
                SetProperty(ref _active, value);

                if (ParentViewModel != null)
                {
                    ParentViewModel.AlertToggled(this);
                }
            }
        }

        public bool IsOriginalActive
        {
            get { return _originalActive; }
            // Baseline for HasChanged; the caller sets it to the loaded value.
            set { SetProperty(ref _originalActive, value); }
        }

        public bool IsEnabled
        {
            get { return _enabled; }
            set { SetProperty(ref _enabled, value); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { SetProperty(ref _amount, value); }
        }

        public bool ShowAmount
        {
            get { return _showAmount; }
            set { SetProperty(ref _showAmount, value); }
        }

        public SecuritySettingTypes SettingType
        {
            get { return _settingType; }
            set { SetProperty(ref _settingType, value); }
        }

        public AccountSettingTypes AccountSettingType
        {
            get { return _accountSettingType; }
            set { SetProperty(ref _accountSettingType, value); }
        }

        public AppSecuritySettingTypes AppSecuritySettingType
        {
            get { return _appSecuritySettingType; }
            set { SetProperty(ref _appSecuritySettingType, value); }
        }

        public bool HasChanged
        {
            // For example, with original true and active false the result is true; toggling back
            // to true makes it false again.
            get { return (_active != _originalActive); }
        }
    }
}
