namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Used and controlled by the UI to determine what view to display to the user.
    /// Normalized so that we are not dealing with the many versions each from the API's/
    /// </summary>
    public enum CardDisplayState
    {
        /// <summary>
        /// Loading is the UI's own placeholder state while the card data loads.
        /// </summary>
        Loading,
        Issued,
        Inactive,
        Normal,
        Lost,
        Replacement,
        ReplacementDamaged,
        NameChange,
        Returned,
        NotAssociated,
        Closed,
        CardResent
    }
}
