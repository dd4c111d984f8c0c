/*
 * Steps of the check-deposit flow, from front and back pictures to review.
 */
namespace ValvaLor.Core.Helpers
{
    public enum DepositCheckWorkflowStep
    {
        None,
        FrontPicture,
        BackPicture,
        Amount,
        DestinationAccount,
        Completed,
        ReadyForReview
    }
}
