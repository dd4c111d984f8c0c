namespace ValvaLor.Core.Controls.TabControl
{
    /// <summary>
    /// Raised with whether the selected tab's badge dot should be shown.
    /// </summary>
    public delegate void TitleDotHandler(bool visible);

    /// <summary>
    /// Interface for the TabItem having badge dot enabled with its displayt text
    /// </summary>
    public interface ITitleDotNotification
    {
        /// <summary>
        /// when badge dot updated 
        ///its an event to indicate to Tab Strip to change its badge  dot of currently selected tab.
        /// </summary>
        event TitleDotHandler TitleDotUpdated;
    }
}
