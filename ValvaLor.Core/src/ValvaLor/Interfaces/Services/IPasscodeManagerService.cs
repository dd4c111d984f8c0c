/*
 * Declares per-person passcode handling, each operation keyed by person id. It covers whether
 * secure saving is possible and has been done, plus hashing, saving, removing and changing a
 * passcode.
 */
using System.Threading.Tasks;

namespace ValvaLor.Interfaces.Services
{
    public interface IPasscodeManagerService
    {
        bool CanSavePasscodeSecurely { get; }
        Task<bool> IsPasscodeSavedSecurely(int personId);
        string GetPasscodeHash(int personId, string passcode = null);
        PasscodeInfo SavePasscode(int personId, string passcode);
        PasscodeInfo RemovePasscode(int personId);
        Task<PasscodeInfo> ChangePasscode(int personId, string newPasscode);
    }
}
