namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Colour scheme for a view; DarkWithGreySub is a dark scheme with grey secondary text.
    /// </summary>
    public enum ColorState
    {
        Dark,
        Light,
        DarkWithGreySub,
        // Other names the brand pages use: the header's default, dark
        Default = Dark,
        Black = Dark
    }
}
