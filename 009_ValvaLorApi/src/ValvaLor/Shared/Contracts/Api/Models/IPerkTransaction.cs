namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// A perk-related transaction, as both API versions give it.
    /// </summary>
    public interface IPerkTransaction
    {
    }
}
