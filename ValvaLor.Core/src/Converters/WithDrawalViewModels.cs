using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// The workflow status that WorkflowToStateConverter treats as finished: the review step the
    /// money workflows (TransferMoneyWorkflowStep, SendMoneyWorkflowStep) end on, at which every
    /// menu item shows ready for review.
    /// </summary>
    public enum WithDrawalViewModels
    {
        Bounced = TransferMoneyWorkflowStep.ReadyForReview
    }
}
