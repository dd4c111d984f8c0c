/*
 * Choices for an in-progress warning: set up new, continue the existing one, or cancel.
 */
namespace ValvaLor.Core.Models.ClickSwitch
{
    public enum InProgressWarningActionType
    {
        SetupNew,
        ContinueExisting,
        Cancel
    }
}
