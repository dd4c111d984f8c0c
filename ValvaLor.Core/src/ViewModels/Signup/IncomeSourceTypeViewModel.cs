/*
 * Picker item for an income source, pairing a display Description with an IncomeSourceTypes value.
 */
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Signup
{
    public class IncomeSourceTypeViewModel : BaseViewModel
    {
        private string _description;
        private IncomeSourceTypes _incomeSourceTypes;
        private string _value;
        protected override string CaptureId => string.Empty;

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public IncomeSourceTypes IncomeSourceType
        {
            get
            {
                return _incomeSourceTypes;
            }
            set
            {
                // Value is set only here, from GetDescription, so the blank entry built with just
                // a Description keeps a null Value.
                _incomeSourceTypes = value;
                _value = value.GetDescription();
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }

        public IncomeSourceTypeViewModel() : base(null, null, null, null, false)
        {
        }
    }
}
