namespace ValvaLor.Api.Interfaces.Services
{
    /// <summary>
    /// Marks the API services.
    /// </summary>
    public interface IServiceBase
    {
    }
}
