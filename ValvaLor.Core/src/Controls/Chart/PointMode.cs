/*
 * Lists the markers a chart can draw at its points: none, circle or square.
 */
namespace ValvaLor.Core.Controls.Chart
{
    public enum PointMode
    {
        None,
        Circle,
        Square
    }
}
