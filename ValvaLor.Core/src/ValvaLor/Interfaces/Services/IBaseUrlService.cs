/*
 * Declares a service that returns the base URL as a string.
 */
namespace ValvaLor.Interfaces.Services
{
    public interface IBaseUrlService
    {
        string Get();
    }
}
