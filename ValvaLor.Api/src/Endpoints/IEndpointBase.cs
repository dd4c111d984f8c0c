namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Marks the Refit interfaces that HubClient wraps.
    /// </summary>
    public interface IEndpointBase
    {
    }
}
