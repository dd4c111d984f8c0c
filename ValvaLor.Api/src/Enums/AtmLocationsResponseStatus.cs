/*
 * Names one status code, Unavailable, for ATM location responses. No other code has a name.
 */
namespace ValvaLor.Api.Enums
{
    public enum AtmLocationsResponseStatus
    {
        Unavailable = 180000
    }
}
