namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Marker interface only: ClickSwitchMixin (ModelLayer) adds the direct deposit switch steps to the view models that carry it.
    /// </summary>
    public interface IClickSwitchMixin
    {
    }
}
