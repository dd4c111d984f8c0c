/*
 * Lists session start outcomes: bad passcode, bad token, or success.
 */
using ValvaLor.Shared.Contracts.Services;

namespace ValvaLor.Models
{
    public enum SessionStartResult
    {
        InvalidPasscode,
        InvalidToken,
        Success
    }
}
