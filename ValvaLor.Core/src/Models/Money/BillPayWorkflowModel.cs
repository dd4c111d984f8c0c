/*
 * Bill-pay workflow that uses a Payee as the destination.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Money
{
    public class BillPayWorkflowModel : BaseWorkflowModel
    {
        private Payee _payee;

        public BillPayWorkflowModel()
        {
            CurrentStep = Helpers.TransferMoneyWorkflowStep.SourceAccount;
        }

        public Payee Payee
        {
            get => _payee;
            set
            {
                SetProperty(ref _payee, value);
                // Must come before UpdateCurrentStep so that later Source, Amount or Schedule
                // changes still see the payee.
                _destination = _payee;
                UpdateCurrentStep(_payee);
            }
        }
    }
}
