namespace ValvaLor.Core.Interfaces.ModelLayer
{
    /// <summary>
    /// Marks a view model that takes the card wallet steps of CardsMixin.
    /// </summary>
    public interface ICardsMixin
    {
    }
}
