namespace ValvaLor.Core.Controls.TabControl
{
    /// <summary>
    /// Raised with the new badge image source for the selected tab.
    /// </summary>
    public delegate void TitleImageHandler(string imageSource);

    /// <summary>
    /// Interface for the TabItem having badge image enabled with its displayt text
    /// </summary>
    public interface ITitleNotification
    {
        /// <summary>
        /// when badge image updated 
        /// its an event to indicate to Tab Strip to change its badge image of currently selected tab.
        /// </summary>
        event TitleImageHandler TitleImageUpdated;
    }
}
