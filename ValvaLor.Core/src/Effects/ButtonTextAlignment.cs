/*
 * Horizontal text alignment choices for a button: left, center or right.
 */
namespace ValvaLor.Core.Effects
{
    public enum ButtonTextAlignment
    {
        Left,
        Center,
        Right
    }
}
