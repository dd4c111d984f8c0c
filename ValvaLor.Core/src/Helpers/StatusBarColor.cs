namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Status bar content colour for the current page.
    /// </summary>
    public enum StatusBarColor
    {
        Dark,
        Light,
        // Another name a brand page uses: the default, dark
        Default = Dark
    }
}
