/*
 * Read-only Bearer and Device strings, exposed through IApiConfig.Params.
 */
namespace ValvaLor.Api.Interfaces.Configuration
{
    public interface IApiParams
    {
        string Bearer { get; }
        string Device { get; }
    }
}
