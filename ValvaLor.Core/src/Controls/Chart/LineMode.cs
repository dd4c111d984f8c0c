/*
 * Lists the ways a chart line can be drawn: none, spline or straight.
 */
namespace ValvaLor.Core.Controls.Chart
{
    public enum LineMode
    {
        None,
        Spline,
        Straight
    }
}
