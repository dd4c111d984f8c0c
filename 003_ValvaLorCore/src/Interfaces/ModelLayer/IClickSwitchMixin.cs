namespace ValvaLor.Core.Interfaces.ModelLayer
{
    /// <summary>
    /// Marks a view model that takes the direct deposit switch steps of ClickSwitchMixin.
    /// </summary>
    public interface IClickSwitchMixin
    {
    }
}
