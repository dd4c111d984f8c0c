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
        // Named by the brand's pages (Welcome, the perks pages).
        Top,
        Bottom,
        TopPadding
    }
}
