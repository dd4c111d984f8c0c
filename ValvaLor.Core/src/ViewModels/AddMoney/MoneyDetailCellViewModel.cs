/*
 * Holds the display data for one detail row: four plain text properties, a State that notifies
 * bound views whenever it is set, and a deposit-check workflow step that starts as None.
 */
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.AddMoney
{
    public class MoneyDetailCellViewModel : BaseViewModel
    {
        public string Name { get; set; }
        public string NameDetail { get; set; }
        public string Value { get; set; }
        public string ValueDetail { get; set; }

        protected override string CaptureId => string.Empty;

        private MenuItemState _state;

        public MenuItemState State {
            get => _state;
            set
            {
                // Unlike SetProperty, this raises the change notification on every assignment,
                // even when the value is unchanged.
                _state = value;
                RaisePropertyChanged(() => State);
            }
        }

        public DepositCheckWorkflowStep WorkflowStep { get; set; } = DepositCheckWorkflowStep.None;
    }
}
