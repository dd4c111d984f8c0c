namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Which layout property receives a safe-area inset.
    /// </summary>
    public enum InsetType
    {
        None,
        Padding,
        Margin,
        Height,
        BottomMargin,
        BottomPadding,
        // Other names the brand pages use for the members above
        Top = Padding,
        TopPadding = Padding,
        Bottom = BottomPadding
    }
}
