/*
 * True-name result codes. They count up from 200023, so MaxCardReorder is 200029.
 */
namespace ValvaLor.Api.Enums
{
    public enum TrueNameCodes
    {
        InvalidTrueNameLength = 200023,
        InvalidCharactersInTrueName,
        BlackListedTrueName,
        TooManyChangeAttempts,
        TrueNameNotEnabled,
        UpdateTrueNameFailed,
        MaxCardReorder
    }
}
