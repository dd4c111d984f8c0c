namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// How urgent a request is, as the other version's service calls take it.
    /// </summary>
    public enum Priority
    {
        All,
        Background,
        Standard,
        UserInitiated,
        Blocking
    }
}
