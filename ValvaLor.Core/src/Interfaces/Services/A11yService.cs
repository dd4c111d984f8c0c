namespace ValvaLor.Core.Interfaces.Services
{
    public enum ControlType
    {
        /// <summary>
        /// Nothing of note.
        /// </summary>
        Default,

        /// <summary>
        /// Control with Button semantics.
        /// </summary>
        Button,

        /// <summary>
        /// Control with Adjstable semantics and Increment/Decrement actions.
        /// </summary>
        SnapSlider
    }

    /// <summary>
    /// Element is typed object so platform code can pass its own view type.
    /// </summary>
    public interface IA11yService
    {
        /// <summary>
        /// isClickable is nullable. Description and hint supply the spoken text.
        /// </summary>
        void UpdateControl(object element, ControlType controlType, bool? isClickable, string description, string hint);
    }
}
