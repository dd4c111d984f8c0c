namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Status bar content colour for the current page.
    /// </summary>
    public enum StatusBarColor
    {
        Dark,
        Light
    }
}
