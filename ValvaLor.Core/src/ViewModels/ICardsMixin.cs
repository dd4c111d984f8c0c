namespace ValvaLor.Core.Models.Cards
{
    /// <summary>
    /// Marker interface only: CardsMixin (Models/Cards) adds the wallet and tap-and-pay steps to the view models that carry it.
    /// </summary>
    public interface ICardsMixin
    {
    }
}
