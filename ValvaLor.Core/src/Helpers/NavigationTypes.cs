namespace ValvaLor.Core.Helpers
{
    public enum NavigationTypes
    {
        /// <summary>
        /// Which navigation button a page shows.
        /// </summary>
        Close,
        Back,
        None,
        // Another name a brand page uses
        HidesNavigationButton = None
    }
}
