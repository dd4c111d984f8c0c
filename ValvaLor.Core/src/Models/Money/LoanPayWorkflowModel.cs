/*
 * Loan-payment workflow whose destination is a Loan, plus an optional default payment frequency.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Money
{
    public class LoanPayWorkflowModel : BaseWorkflowModel
    {
        private Loan _loan;
        private Frequency? _defaultFrequency;

        public LoanPayWorkflowModel()
        {
            // Starts at Schedule, but the first assignment to Source, Amount, Schedule or Loan
            // recomputes the step from the filled values.
            CurrentStep = Helpers.TransferMoneyWorkflowStep.Schedule;
        }

        public Loan Loan
        {
            get => _loan;
            set
            {
                SetProperty(ref _loan, value);
                _destination = _loan;
                UpdateCurrentStep(_loan);
            }
        }

        public Frequency? DefaultFrequency
        {
            get => _defaultFrequency;
            set
            {
                // Changing the default frequency does not recompute the step.
                SetProperty(ref _defaultFrequency, value);
            }
        }
    }
}
