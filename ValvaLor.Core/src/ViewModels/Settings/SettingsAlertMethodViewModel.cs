/*
 * Describes one alert delivery method option: a free-text description and a delivery method type
 * whose description string is stored into the read-only Value when the type is set.
 */
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsAlertMethodViewModel : BaseViewModel
    {
        private string _description;
        private AlertDeliveryMethodTypes _alertDeliveryMethod;
        private string _value;

        protected override string CaptureId => string.Empty;

        public string Description
        {
            get { return _description; }
            // A plain assignment with no change notification, unlike properties set through
            // SetProperty.
            set { _description = value; }
        }

        public AlertDeliveryMethodTypes AlertDeliveryMethod
        {
            get { return _alertDeliveryMethod; }
            set
            {
                _alertDeliveryMethod = value;
                // Value is refreshed only here, so it stays null until AlertDeliveryMethod is
                // assigned, and bindings aren't notified when it changes.
                _value = _alertDeliveryMethod.GetDescription();
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }
    }
}
