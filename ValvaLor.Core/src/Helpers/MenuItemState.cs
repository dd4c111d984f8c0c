namespace ValvaLor.Core.Helpers
{
    public enum MenuItemState
    {
        /// <summary>
        /// Values start at 1, so 0 matches no state.
        /// </summary>
        Selected = 1,

        Completed = 2,
        Disabled = 3,
        ReadyForReview = 4,
        // The states the selection modals give their rows
        Deselected,
        Available,
        Default,
        SelectedContinue
    }
}
